/*
 * Converts an OFFSET-TIMING-CONSTRAINT element to and from XML for a partial class derived from
 * ARIdentifiable. The class holds eight child values of its own, exposed as plain properties. It
 * also reads and writes name, description and attribute members that it does not declare here.
 * ToXml writes the start tag with its S, T and UUID attributes, then each non-null child in a
 * fixed order, then the end tag; FromXml scans the attributes, then looks for the children in that
 * same order, with SHORT-NAME required and the rest optional. Both public entry points call
 * ASLLBase.FixupReferences before any other work, and the scanner-based reader shares one scanner
 * offset, buffer and open-tag stack with every nested child reader it calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_Offset_Timing_Constraint;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class OFFSET_TIMING_CONSTRAINT:ARIdentifiable
  {
    /// <summary>
    /// Each field holds one optional child element. A null value means ToXmlInternal leaves that
    /// element out, and FromXml leaves the field null when the element is absent from the input.
    /// </summary>
    protected OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected OFFSET_TIMING_CONSTRAINTTRACE_REFS m_TRACE_REFS;
    protected OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF m_TIMING_CONDITION_REF;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected OFFSET_TIMING_CONSTRAINTSOURCE_REF m_SOURCE_REF;
    protected OFFSET_TIMING_CONSTRAINTTARGET_REF m_TARGET_REF;
    /// <summary>
    /// MINIMUM and MAXIMUM share the MULTIDIMENSIONAL_TIME type but are written and read as
    /// separate elements; nothing in this class relates one bound to the other.
    /// </summary>
    protected MULTIDIMENSIONAL_TIME m_MINIMUM;
    protected MULTIDIMENSIONAL_TIME m_MAXIMUM;

    /// <summary>
    /// These properties read and write their backing fields directly with no checks, so assigning
    /// null removes that child from the next serialization.
    /// </summary>
    public OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
    public OFFSET_TIMING_CONSTRAINTTRACE_REFS TRACE_REFS
    {
      get
      {
        return m_TRACE_REFS;
      }
      set
      {
        m_TRACE_REFS=value;
      }
    }
    public OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF TIMING_CONDITION_REF
    {
      get
      {
        return m_TIMING_CONDITION_REF;
      }
      set
      {
        m_TIMING_CONDITION_REF=value;
      }
    }
    public VARIATION_POINT VARIATION_POINT
    {
      get
      {
        return m_VARIATION_POINT;
      }
      set
      {
        m_VARIATION_POINT=value;
      }
    }
    public OFFSET_TIMING_CONSTRAINTSOURCE_REF SOURCE_REF
    {
      get
      {
        return m_SOURCE_REF;
      }
      set
      {
        m_SOURCE_REF=value;
      }
    }
    public OFFSET_TIMING_CONSTRAINTTARGET_REF TARGET_REF
    {
      get
      {
        return m_TARGET_REF;
      }
      set
      {
        m_TARGET_REF=value;
      }
    }
    public MULTIDIMENSIONAL_TIME MINIMUM
    {
      get
      {
        return m_MINIMUM;
      }
      set
      {
        m_MINIMUM=value;
      }
    }
    public MULTIDIMENSIONAL_TIME MAXIMUM
    {
      get
      {
        return m_MAXIMUM;
      }
      set
      {
        m_MAXIMUM=value;
      }
    }

    /// <summary>
    /// This public write entry calls ASLLBase.FixupReferences first, writes the element through
    /// ToXmlInternal, and ends with a line break. Parent elements can call ToXmlInternal directly,
    /// which skips both the fixup call and the trailing line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
    {
      ASLLBase.FixupReferences();
      ToXmlInternal(sbXml,sTag,sType);
      sbXml.Append("\r\n");
    }
    internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag,string sType)
    {
      // This size hint is handed to AddLength before any writing. It is fixed amounts for the tag
      // and each attribute, plus 8 per character of every non-null attribute value. For example,
      // with sTag "MINIMUM" (7 characters) and S, T and UUID all null, the sum is 5+7+5+5+8+24+12
      // = 66.
      int iLength=
        5+sTag.Length // <sTag
        +5+(S!=null?8*S.Length:0) // space S="xxx
        +5+(T!=null?8*T.Length:0) // space T="xxx
        +8+(UUID!=null?8*UUID.Length:0) // space UUID="xxx
        +24
        +1*12 // space after >
      ;
      sbXml.AddLength((uint)iLength);

      // The start tag is built piece by piece so attributes can be added before it is closed.
      // Attribute values go through AppendEscaped, while the tag name and the fixed text are
      // appended as they are.
      sbXml.Append("<");
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller passes an expected type name other
      // than this element's own; when sType already equals it, the attribute is omitted.
      if(sType!="OFFSET-TIMING-CONSTRAINT")
      {
        sbXml.Append(" xsi:type=\"OFFSET-TIMING-CONSTRAINT\"");
      }
      if(S!=null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(S);
        sbXml.Append("\"");
      }
      if(T!=null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(T);
        sbXml.Append("\"");
      }
      if(UUID!=null)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEscaped(UUID);
        sbXml.Append("\"");
      }
      sbXml.Append(">\r\n");
      // Children are written in the same fixed order in which FromXml looks for them, and the
      // reader only tests each child at its own position in that sequence, so any reordering has
      // to be done in both methods together. Each child is skipped when null. Where a third
      // argument is given, it is the type name passed on to that child's writer.
      if(m_SHORT_NAME!=null)
      {
        m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
      }
      if(m_SHORT_NAME_FRAGMENTS!=null)
      {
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
      // SHORT-NAME-FRAGMENTS, ANNOTATIONS and TRACE-REFS are written with only a tag name, unlike
      // the other children, which also receive a type name.
      if(m_TRACE_REFS!=null)
      {
        m_TRACE_REFS.ToXml(sbXml,"TRACE-REFS");
      }
      if(m_TIMING_CONDITION_REF!=null)
      {
        m_TIMING_CONDITION_REF.ToXml(sbXml,"TIMING-CONDITION-REF","OFFSET-TIMING-CONSTRAINTTIMING-CONDITION-REF");
      }
      if(m_VARIATION_POINT!=null)
      {
        m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
      }
      if(m_SOURCE_REF!=null)
      {
        m_SOURCE_REF.ToXml(sbXml,"SOURCE-REF","OFFSET-TIMING-CONSTRAINTSOURCE-REF");
      }
      if(m_TARGET_REF!=null)
      {
        m_TARGET_REF.ToXml(sbXml,"TARGET-REF","OFFSET-TIMING-CONSTRAINTTARGET-REF");
      }
      if(m_MINIMUM!=null)
      {
        m_MINIMUM.ToXml(sbXml,"MINIMUM","MULTIDIMENSIONAL-TIME");
      }
      if(m_MAXIMUM!=null)
      {
        m_MAXIMUM.ToXml(sbXml,"MAXIMUM","MULTIDIMENSIONAL-TIME");
      }
      // EndTag closes the element with the same sTag the start tag used, so nesting stays balanced
      // whatever tag name the parent chose.
      sbXml.EndTag(sTag);
    }

    /// <summary>
    /// Parses a whole XML string whose root is expected to be OFFSET-TIMING-CONSTRAINT. It calls
    /// ASLLBase.FixupReferences first and disposes the scanner through using. It ignores the
    /// end-tag flag, since no enclosing reader is waiting for it. The new modifier hides the base
    /// class's FromXml with this type-specific version.
    /// </summary>
    public static new OFFSET_TIMING_CONSTRAINT FromXml(string sXml)
    {
      ASLLBase.FixupReferences();
      using(XmlScanner s=new XmlScanner(sXml,"OFFSET-TIMING-CONSTRAINT",false))
      {
        bool b;
        return(OFFSET_TIMING_CONSTRAINT.FromXml(s,out b));
      }
    }


    /// <summary>
    /// This scanner-level reader serves both the string entry point and parent readers that contain
    /// this element. It starts inside the start tag just past the tag name, which is where the
    /// child-reading code below leaves the scanner before each child call. It reads the attributes,
    /// then the children, and sets bScanEndTag to tell the caller whether a body was read and a
    /// closing tag still has to be consumed.
    /// </summary>
    internal static unsafe OFFSET_TIMING_CONSTRAINT FromXml(XmlScanner s,out bool bScanEndTag)
    {
      OFFSET_TIMING_CONSTRAINT arRet=new OFFSET_TIMING_CONSTRAINT();

      
      // There is one flag per recognised attribute, so a repeated S, T or UUID throws
      // Error.Duplicate at s.iPositionBeforeReading instead of overwriting the first value.
      bool bS=false;
      bool bT=false;
      bool bUUID=false;
      while(true)
      {
        // Each pass skips whitespace and comments and calls ensure(5) before the wide pointer
        // reads. It then compares the data at the current offset, read as 16-, 32- or 64-bit
        // words, against fixed constants for each attribute name in turn.
        s.SkipWhiteSpaceAndComment();
        s.ensure(5);
        // tag_name is set to the attribute being tested before each comparison and is cleared to
        // null once the loop ends.
        s.tag_name="S";
        if(*(uint*)(s.pAll+s.offset)==0x003d0053)
        {
          // On a match, the offset moves past the matched prefix before the duplicate check and
          // before ReadAttributeValue reads the value.
          s.offset+=2;
          if(bS){throw new XmlScanException(Error.Duplicate,"S",s.iPositionBeforeReading);}
          arRet.m_S=s.ReadAttributeValue();
          bS=true;
        }
        else
        {
          s.tag_name="T";
          if(*(uint*)(s.pAll+s.offset)==0x003d0054)
          {
            s.offset+=2;
            if(bT){throw new XmlScanException(Error.Duplicate,"T",s.iPositionBeforeReading);}
            arRet.m_T=s.ReadAttributeValue();
            bT=true;
          }
          else
          {
            s.tag_name="UUID";
            // The UUID test chains three comparisons of different widths, and on a match it
            // advances by 5 rather than the 2 used for the one-letter names.
            if(*(ushort*)(s.pAll+s.offset)==0x0055&&*(long*)(s.pAll+s.offset)-19140611954507861L==0&&(uint)*(ushort*)(s.pAll+(s.offset+4))-0x3d==0)
            {
              s.offset+=5;
              if(bUUID){throw new XmlScanException(Error.Duplicate,"UUID",s.iPositionBeforeReading);}
              arRet.m_UUID=s.ReadAttributeValue();
              bUUID=true;
            }
            else
            {
              // When none of the three names match, the loop ends only on one of the two
              // terminator forms tested here. Any other attribute goes to SkipAttribute and is
              // ignored, so unknown attributes raise no error.
              if(*(ushort*)(s.pAll+s.offset)==0x003e||(*(ushort*)(s.pAll+s.offset)==0x002f&&*(ushort*)(s.pAll+(s.offset+1))==0x003e))
              {
                break;
              }
              s.SkipAttribute();
            }
          }
        }
      }
      s.tag_name=null;

      // For the single-unit terminator, the offset steps past it and bScanEndTag stays true, so
      // children are read. The other form goes to ReadTagNameAndCloseTag, whose result decides
      // whether the body is read at all.
      bScanEndTag=true;
      if(*(ushort*)(s.pAll+s.offset)==0x003e)
      {
        s.offset++;
      }
      else
      {
        bScanEndTag=s.ReadTagNameAndCloseTag();
      }
      // When bScanEndTag is false, no child is read and every child field stays null, including
      // SHORT-NAME, which is otherwise required; only trailing whitespace and comments are
      // skipped.
      if(bScanEndTag)
      {
        // Every child below follows one pattern. The reader skips whitespace, pushes the child's
        // name at the incremented iOpenTag, calls ensure, matches the opening prefix and
        // IsTagNameEnd, and steps past the name. It then calls the child's FromXml. When that call
        // reports a body, the reader matches the closing prefix, steps past it and consumes the
        // rest of the close. Finally it pops iOpenTag.
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="SHORT-NAME";
        // SHORT-NAME has 10 characters, so the opening step uses ensure(12), IsTagNameEnd(11) and
        // an advance of 11 (one plus the name length). The closing step uses ensure(13) and an
        // advance of 12 (two plus the name length).
        s.ensure(12);
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x0053&&*(long*)(s.pAll+(s.offset+1))-23081287397408851==0&&*(long*)(s.pAll+(s.offset+5))-18296208496590932==0&&*(uint*)(s.pAll+(s.offset+9))-4522061==0&&s.IsTagNameEnd(11))
        {
          s.offset+=11;
          bool __b;
          arRet.m_SHORT_NAME=IDENTIFIER.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(13);
            // The closing check ORs together the differences from all word comparisons, so any
            // mismatched word makes the result nonzero and StrayTag is called with the expected
            // name.
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-23081287397408851|*(long*)(s.pAll+(s.offset+6))-18296208496590932|*(uint*)(s.pAll+(s.offset+10))-4522061)!=0){s.StrayTag("SHORT-NAME");}
            s.offset+=12;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        else
        {
          // SHORT-NAME is the one required child. When it is not the first element of the body
          // after whitespace and comments, Error.Missing is thrown at s.iPositionBeforeReading.
          throw new XmlScanException(Error.Missing,"SHORT-NAME",s.iPositionBeforeReading);
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="SHORT-NAME-FRAGMENTS";
        s.ensure(22);
        // Optional children have no else branch. When the prefix does not match, the field stays
        // null and the offset is unchanged, so the same position is tested for the next child in
        // the sequence.
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x0053&&*(long*)(s.pAll+(s.offset+1))-23081287397408851==0&&*(long*)(s.pAll+(s.offset+5))-18296208496590932==0&&*(long*)(s.pAll+(s.offset+9))-19703441647796301==0&&*(long*)(s.pAll+(s.offset+13))-21673878153658450==0&&*(long*)(s.pAll+(s.offset+17))-23362783849349189==0&&s.IsTagNameEnd(21))
        {
          s.offset+=21;
          bool __b;
          // If the child reader returns false for __b, the element had no body, and the
          // closing-tag check below is skipped entirely.
          arRet.m_SHORT_NAME_FRAGMENTS=OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(23);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-23081287397408851|*(long*)(s.pAll+(s.offset+6))-18296208496590932|*(long*)(s.pAll+(s.offset+10))-19703441647796301|*(long*)(s.pAll+(s.offset+14))-21673878153658450|*(long*)(s.pAll+(s.offset+18))-23362783849349189)!=0){s.StrayTag("SHORT-NAME-FRAGMENTS");}
            s.offset+=22;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="LONG-NAME";
        s.ensure(11);
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x004c&&*(long*)(s.pAll+(s.offset+1))-19985058359083084==0&&*(long*)(s.pAll+(s.offset+5))-21673852384706605==0&&((uint)*(ushort*)(s.pAll+(s.offset+9))-0x0045)==0&&s.IsTagNameEnd(10))
        {
          s.offset+=10;
          bool __b;
          arRet.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(12);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-19985058359083084|*(long*)(s.pAll+(s.offset+6))-21673852384706605|(uint)*(ushort*)(s.pAll+(s.offset+10))-0x0045)!=0){s.StrayTag("LONG-NAME");}
            s.offset+=11;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="DESC";
        s.ensure(6);
        // DESC is short enough that a single 64-bit comparison after the first two words covers
        // the rest of its name before IsTagNameEnd(5).
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x0044&&*(long*)(s.pAll+(s.offset+1))-18859179926421572==0&&s.IsTagNameEnd(5))
        {
          s.offset+=5;
          bool __b;
          arRet.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(7);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-18859179926421572)!=0){s.StrayTag("DESC");}
            s.offset+=6;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="CATEGORY";
        s.ensure(10);
        // CATEGORY (8 characters) follows the same sizing: ensure(10), IsTagNameEnd(9), an advance
        // of 9 on open and ensure(11) with an advance of 10 on close.
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x0043&&*(long*)(s.pAll+(s.offset+1))-19422134174548035==0&&*(long*)(s.pAll+(s.offset+5))-25051625119744071==0&&s.IsTagNameEnd(9))
        {
          s.offset+=9;
          bool __b;
          arRet.m_CATEGORY=CATEGORY_STRING.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(11);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-19422134174548035|*(long*)(s.pAll+(s.offset+6))-25051625119744071)!=0){s.StrayTag("CATEGORY");}
            s.offset+=10;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="ADMIN-DATA";
        s.ensure(12);
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x0041&&*(long*)(s.pAll+(s.offset+1))-20548004016816193==0&&*(long*)(s.pAll+(s.offset+5))-18296165546917966==0&&*(uint*)(s.pAll+(s.offset+9))-4259924==0&&s.IsTagNameEnd(11))
        {
          s.offset+=11;
          bool __b;
          arRet.m_ADMIN_DATA=ADMIN_DATA.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(13);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-20548004016816193|*(long*)(s.pAll+(s.offset+6))-18296165546917966|*(uint*)(s.pAll+(s.offset+10))-4259924)!=0){s.StrayTag("ADMIN-DATA");}
            s.offset+=12;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="INTRODUCTION";
        s.ensure(14);
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x0049&&*(long*)(s.pAll+(s.offset+1))-23081308872638537==0&&*(long*)(s.pAll+(s.offset+5))-18859188516290639==0&&*(long*)(s.pAll+(s.offset+9))-21955387490631764==0&&s.IsTagNameEnd(13))
        {
          s.offset+=13;
          bool __b;
          arRet.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(15);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-23081308872638537|*(long*)(s.pAll+(s.offset+6))-18859188516290639|*(long*)(s.pAll+(s.offset+10))-21955387490631764)!=0){s.StrayTag("INTRODUCTION");}
            s.offset+=14;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="ANNOTATIONS";
        s.ensure(13);
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x0041&&*(long*)(s.pAll+(s.offset+1))-22236858172702785==0&&*(long*)(s.pAll+(s.offset+5))-20548034081390676==0&&*(uint*)(s.pAll+(s.offset+9))-5111887==0&&((uint)*(ushort*)(s.pAll+(s.offset+11))-0x0053)==0&&s.IsTagNameEnd(12))
        {
          s.offset+=12;
          bool __b;
          arRet.m_ANNOTATIONS=ANNOTATIONS.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(14);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-22236858172702785|*(long*)(s.pAll+(s.offset+6))-20548034081390676|*(uint*)(s.pAll+(s.offset+10))-5111887|(uint)*(ushort*)(s.pAll+(s.offset+12))-0x0053)!=0){s.StrayTag("ANNOTATIONS");}
            s.offset+=13;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="TRACE-REFS";
        s.ensure(12);
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x0054&&*(long*)(s.pAll+(s.offset+1))-18859102617862228==0&&*(long*)(s.pAll+(s.offset+5))-19422125583302725==0&&*(uint*)(s.pAll+(s.offset+9))-5439558==0&&s.IsTagNameEnd(11))
        {
          s.offset+=11;
          bool __b;
          arRet.m_TRACE_REFS=OFFSET_TIMING_CONSTRAINTTRACE_REFS.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(13);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-18859102617862228|*(long*)(s.pAll+(s.offset+6))-19422125583302725|*(uint*)(s.pAll+(s.offset+10))-5439558)!=0){s.StrayTag("TRACE-REFS");}
            s.offset+=12;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="TIMING-CONDITION-REF";
        s.ensure(22);
        // TIMING-CONDITION-REF, like SHORT-NAME-FRAGMENTS, has 20 characters, hence ensure(22),
        // IsTagNameEnd(21), and advances of 21 and 22 for the opening and closing prefixes.
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x0054&&*(long*)(s.pAll+(s.offset+1))-20548004017143892==0&&*(long*)(s.pAll+(s.offset+5))-18859016717795406==0&&*(long*)(s.pAll+(s.offset+9))-20547965362765903==0&&*(long*)(s.pAll+(s.offset+13))-21955387490631764==0&&*(long*)(s.pAll+(s.offset+17))-19703544727863341==0&&s.IsTagNameEnd(21))
        {
          s.offset+=21;
          bool __b;
          arRet.m_TIMING_CONDITION_REF=OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(23);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-20548004017143892|*(long*)(s.pAll+(s.offset+6))-18859016717795406|*(long*)(s.pAll+(s.offset+10))-20547965362765903|*(long*)(s.pAll+(s.offset+14))-21955387490631764|*(long*)(s.pAll+(s.offset+18))-19703544727863341)!=0){s.StrayTag("TIMING-CONDITION-REF");}
            s.offset+=22;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="VARIATION-POINT";
        s.ensure(17);
        // VARIATION-POINT has 15 characters, so the opening step uses ensure(17) and
        // IsTagNameEnd(16), and the closing step ensure(18) and an advance of 17.
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x0056&&*(long*)(s.pAll+(s.offset+1))-20548025491456086==0&&*(long*)(s.pAll+(s.offset+5))-22236836698259521==0&&*(long*)(s.pAll+(s.offset+9))-22236866760474702==0&&*(uint*)(s.pAll+(s.offset+13))-5111881==0&&((uint)*(ushort*)(s.pAll+(s.offset+15))-0x0054)==0&&s.IsTagNameEnd(16))
        {
          s.offset+=16;
          bool __b;
          arRet.m_VARIATION_POINT=VARIATION_POINT.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(18);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-20548025491456086|*(long*)(s.pAll+(s.offset+6))-22236836698259521|*(long*)(s.pAll+(s.offset+10))-22236866760474702|*(uint*)(s.pAll+(s.offset+14))-5111881|(uint)*(ushort*)(s.pAll+(s.offset+16))-0x0054)!=0){s.StrayTag("VARIATION-POINT");}
            s.offset+=17;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="SOURCE-REF";
        s.ensure(12);
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x0053&&*(long*)(s.pAll+(s.offset+1))-23081313167671379==0&&*(long*)(s.pAll+(s.offset+5))-23081141368324163==0&&*(uint*)(s.pAll+(s.offset+9))-4587589==0&&s.IsTagNameEnd(11))
        {
          s.offset+=11;
          bool __b;
          arRet.m_SOURCE_REF=OFFSET_TIMING_CONSTRAINTSOURCE_REF.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(13);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-23081313167671379|*(long*)(s.pAll+(s.offset+6))-23081141368324163|*(uint*)(s.pAll+(s.offset+10))-4587589)!=0){s.StrayTag("SOURCE-REF");}
            s.offset+=12;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="TARGET-REF";
        s.ensure(12);
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x0054&&*(long*)(s.pAll+(s.offset+1))-19985075538034772==0&&*(long*)(s.pAll+(s.offset+5))-23081141369307205==0&&*(uint*)(s.pAll+(s.offset+9))-4587589==0&&s.IsTagNameEnd(11))
        {
          s.offset+=11;
          bool __b;
          arRet.m_TARGET_REF=OFFSET_TIMING_CONSTRAINTTARGET_REF.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(13);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-19985075538034772|*(long*)(s.pAll+(s.offset+6))-23081141369307205|*(uint*)(s.pAll+(s.offset+10))-4587589)!=0){s.StrayTag("TARGET-REF");}
            s.offset+=12;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="MINIMUM";
        s.ensure(9);
        // MINIMUM and MAXIMUM are both read with MULTIDIMENSIONAL_TIME.FromXml, and their tests
        // differ in one 64-bit constant. Each slot is tested once, in this order, so MINIMUM is
        // recognised only before MAXIMUM.
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x004d&&*(long*)(s.pAll+(s.offset+1))-20548008312111181==0&&*(uint*)(s.pAll+(s.offset+5))-5570637==0&&((uint)*(ushort*)(s.pAll+(s.offset+7))-0x004d)==0&&s.IsTagNameEnd(8))
        {
          s.offset+=8;
          bool __b;
          arRet.m_MINIMUM=MULTIDIMENSIONAL_TIME.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(10);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-20548008312111181|*(uint*)(s.pAll+(s.offset+6))-5570637|(uint)*(ushort*)(s.pAll+(s.offset+8))-0x004d)!=0){s.StrayTag("MINIMUM");}
            s.offset+=9;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        s.SkipWhiteSpaceAndComment();
        s.iOpenTag++;
        s.sOpenTagName[s.iOpenTag]="MAXIMUM";
        s.ensure(9);
        if(*(ushort*)(s.pAll+s.offset)==0x003c&&*(ushort*)(s.pAll+(s.offset+1))==0x004d&&*(long*)(s.pAll+(s.offset+1))-20548051261259853==0&&*(uint*)(s.pAll+(s.offset+5))-5570637==0&&((uint)*(ushort*)(s.pAll+(s.offset+7))-0x004d)==0&&s.IsTagNameEnd(8))
        {
          s.offset+=8;
          bool __b;
          arRet.m_MAXIMUM=MULTIDIMENSIONAL_TIME.FromXml(s,out __b);
          if(__b)
          {
            s.ensure(10);
            if(((uint)*(uint*)(s.pAll+s.offset)-3080252|*(long*)(s.pAll+(s.offset+2))-20548051261259853|*(uint*)(s.pAll+(s.offset+6))-5570637|(uint)*(ushort*)(s.pAll+(s.offset+8))-0x004d)!=0){s.StrayTag("MAXIMUM");}
            s.offset+=9;
            if(*(ushort*)(s.pAll+s.offset)==0x003e)
            {
              s.offset++;
            }
            else
            {
              s.ExpectCloseTag();
            }

          }
        }
        s.iOpenTag--;
        // After the last optional child, the scanner is left just past trailing whitespace. The
        // caller, seeing bScanEndTag true, consumes this element's own closing tag, as this method
        // does for each of its children.
        s.SkipWhiteSpaceAndComment();
      }
      else
      {
        s.SkipWhiteSpaceAndComment();
      }
      // Each call returns a newly built object, and the fields for children that were not found
      // remain null.
      return(arRet);

    }
  }
}
