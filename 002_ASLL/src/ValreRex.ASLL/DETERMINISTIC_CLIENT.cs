/*
 * Maps one DETERMINISTIC-CLIENT element between an object and XML text. Writing runs from ToXml
 * through Base_ToXml, which emits the start tag, an optional xsi:type, the S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag. Reading runs from
 * FromXml through ScanXml, which first loops over attributes and then tries each child exactly
 * once in that same order. Each child's own ScanXml shares the scanner's character cursor. Because
 * the reader checks children only in sequence, the writer's child order and the reader's block
 * order must stay in step.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DETERMINISTIC_CLIENT;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  /// <summary>
  /// Adds four children to the identifiable fields it inherits. The S, T, UUID, SHORT-NAME,
  /// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS values come from the base
  /// class, and both serialization methods here handle them together with the four declared below.
  /// </summary>
  public class DETERMINISTIC_CLIENT:ARIdentifiable
  {
    /// <summary>
    /// Backing fields for the four properties below. A null value means the child is absent:
    /// Base_ToXml skips it, and ScanXml leaves it null when the matching element is not found at
    /// its position.
    /// </summary>
    protected DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected TIME_VALUE m_CYCLE_TIME_VALUE;
    protected POSITIVE_INTEGER m_NUMBER_OF_WORKERS;
    public DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
    public TIME_VALUE CYCLE_TIME_VALUE
    {
      get
      {
        return m_CYCLE_TIME_VALUE;
      }
      set
      {
        m_CYCLE_TIME_VALUE=value;
      }
    }
    public POSITIVE_INTEGER NUMBER_OF_WORKERS
    {
      get
      {
        return m_NUMBER_OF_WORKERS;
      }
      set
      {
        m_NUMBER_OF_WORKERS=value;
      }
    }
    /// <summary>
    /// Serialize an element to an XML stream.
    /// </summary>
    /// <param name="sbXml">XML output object.</param>
    /// <param name="sTag">Element tag.</param>
    /// <param name="sType">Type attribute value. Serialized only if it is different from the actual type.</param>
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
    {
      // The element body is written by Base_ToXml; this override only adds a line break after the
      // end tag.
      Base_ToXml(sbXml,sTag,sType);
      sbXml.Append('\r','\n');
    }
    internal void Base_ToXml(XmlStreamWriter sbXml,string sTag,string sType)
    {
      // Size hint for ReserveCharacters: fixed overheads plus the tag length, plus eight
      // characters per character of each non-null attribute. Example: tag "DETERMINISTIC-CLIENT"
      // (20 chars), m_S of 2 chars, m_T and m_UUID null gives 5+20+5+16+5+0+8+0+20+12 = 91.
      int iLen=5+sTag.Length+5+((m_S!=null)?(m_S.Length<<3):0)+5+((m_T!=null)?(m_T.Length<<3):0)+8+((m_UUID!=null)?(m_UUID.Length<<3):0)+20+12;
      sbXml.ReserveCharacters((uint)iLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The type attribute is written only when the caller's expected type differs. With sType
      // "DETERMINISTIC-CLIENT" it is omitted; with any other value, including null, it is written
      // with this class's type name.
      if (sType!="DETERMINISTIC-CLIENT") sbXml.Append(" xsi:type=\"DETERMINISTIC-CLIENT\"");
      if (m_S!=null)
      {
        sbXml.Append(" S=\"");
        // Attribute values go through AppendEscaped, while the tag name and fixed attribute text
        // are appended as they are.
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T!=null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_UUID!=null)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEscaped(m_UUID);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      sbXml.Append("\r\n");
      // Children are written in the exact order ScanXml tests for them. Writing skips a null
      // SHORT_NAME, but ScanXml throws MISSING_ELEMENT when SHORT-NAME is absent, so only objects
      // with it set can be read back by this class.
      if (m_SHORT_NAME!=null) m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
      // Unlike the other children, this one is written with no type argument.
      if (m_SHORT_NAME_FRAGMENTS!=null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME!=null) m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
      if (m_DESC!=null) m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY!=null) m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
      if (m_ADMIN_DATA!=null) m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
      if (m_INTRODUCTION!=null) m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS!=null) m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
      if (m_VARIATION_POINT!=null) m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
      if (m_CYCLE_TIME_VALUE!=null) m_CYCLE_TIME_VALUE.ToXml(sbXml,"CYCLE-TIME-VALUE","TIME-VALUE");
      if (m_NUMBER_OF_WORKERS!=null) m_NUMBER_OF_WORKERS.ToXml(sbXml,"NUMBER-OF-WORKERS","POSITIVE-INTEGER");
      // Closes the element with the same tag the start tag used; ToXml then appends the trailing
      // line break.
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// De-serialize an element from a XML string.
    /// </summary>
    /// <param name="sXml">String with XML element, or fragment of XML text in which the element is embedded.</param>
    public static DETERMINISTIC_CLIENT FromXml(string sXml)
    {
      // The using block disposes the scanner whether ScanXml returns or throws. The scanner is
      // built from the whole string and this element's name.
      using (XmlScanner xsXmlScanner=new XmlScanner(sXml,"DETERMINISTIC-CLIENT",false))
      {
        // The end-tag flag is discarded here; only callers that scan enclosing markup need it.
        return ScanXml(xsXmlScanner,out _);
      }
    }
    /// <summary>
    /// Reads attributes first, then children. Child ScanXml calls in this file are entered with the
    /// cursor just past the tag name, and this method starts the same way. It returns the filled
    /// element and reports through bScanEndTag whether the caller must still match an end tag.
    /// </summary>
    internal static unsafe DETERMINISTIC_CLIENT ScanXml(XmlScanner xsXmlScanner,out bool bScanEndTag)
    {
      DETERMINISTIC_CLIENT eElement=new DETERMINISTIC_CLIENT();
      // One flag per known attribute. A second occurrence of the same attribute throws
      // DUPLICATE_ATTRIB with the current line number instead of overwriting the value.
      bool bScannedS=false;
      bool bScannedT=false;
      bool bScannedUUID=false;
      while(true)
      {
        xsXmlScanner.SkipWhitespaces();
        // Five characters cover the widest read in the loop, the UUID test, which spans characters
        // 0 to 4 at the cursor.
        xsXmlScanner.CheckBufferAvailable(5);
        // The name of the attribute being tested is stored on the scanner before each test; it is
        // cleared to null once the attribute loop ends.
        xsXmlScanner.m_sAttribute="S";
        // A UInt32 read covers two 16-bit characters at the cursor. On a match the cursor moves 2
        // ahead, so ScanAttributValue starts right after that pair.
        if ((*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==3997779)
        {
          xsXmlScanner.m_iCharPtr+=2;
          // The duplicate check comes after the cursor moves and before the value is scanned, so
          // the exception reports the line of the repeated attribute.
          if (bScannedS) throw new XmlScanException(Error.DUPLICATE_ATTRIB,"S",xsXmlScanner.m_iLine);
          eElement.m_S=xsXmlScanner.ScanAttributValue();
          bScannedS=true;
        }
        else
        {
          xsXmlScanner.m_sAttribute="T";
          if ((*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==3997780)
          {
            xsXmlScanner.m_iCharPtr+=2;
            if (bScannedT) throw new XmlScanException(Error.DUPLICATE_ATTRIB,"T",xsXmlScanner.m_iLine);
            eElement.m_T=xsXmlScanner.ScanAttributValue();
            bScannedT=true;
          }
          else
          {
            xsXmlScanner.m_sAttribute="UUID";
            // The UInt16 test on the first character is a cheap pre-check. The Int64 read spans
            // characters 0 to 3 and the UInt16 at +4 adds one more, five in all, which matches the
            // advance of 5.
            if ((  (*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==85) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))-19140611954507861==0) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+4))-61==0))
            {
              xsXmlScanner.m_iCharPtr+=5;
              if (bScannedUUID) throw new XmlScanException(Error.DUPLICATE_ATTRIB,"UUID",xsXmlScanner.m_iLine);
              eElement.m_UUID=xsXmlScanner.ScanAttributValue();
              bScannedUUID=true;
            }
            else
            {
              // Either a one-character pattern or a two-character pattern ends the attribute loop
              // with the cursor left on it. Any other attribute is passed over by Skip_Attribut,
              // and the loop tries again.
              if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62 || ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==47 && (*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))==62)) break;
              xsXmlScanner.Skip_Attribut();
            }
          }
        }
      }
      xsXmlScanner.m_sAttribute=null;
      bScanEndTag=true;
      // bScanEndTag starts as true. On the one-character pattern the cursor steps past it and
      // children follow; otherwise EndAttributes consumes the rest and decides the flag.
      if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62) xsXmlScanner.m_iCharPtr++;
      else bScanEndTag=xsXmlScanner.EndAttributes();
      // When the flag is false, no children are read: only whitespace is skipped and the element
      // returns with its attributes alone. The caller also skips its end-tag check in that case.
      if (bScanEndTag)
      {
        // Bloc SHORT-NAME
        xsXmlScanner.SkipWhitespaces();
        // Pushes the child's name onto the scanner's element path. Every block pairs this push
        // with a decrement, so the path depth is restored unless a scan throws.
        xsXmlScanner.m_asElementPath[++xsXmlScanner.m_iCurElement]="SHORT-NAME";
        // Twelve characters: the eleven matched by the start-tag test plus one more.
        xsXmlScanner.CheckBufferAvailable(12);
        // Offsets are in 16-bit characters, and an Int64 read covers four of them. Reads at 0, 1
        // to 4, 5 to 8 and a UInt32 at 9 to 10 give eleven characters, matching ScanStartTag(11)
        // and the advance by 11. This block alone has an else branch that throws MISSING_ELEMENT,
        // which makes SHORT-NAME mandatory.
        if (((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==60) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))==83) && (((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))-23081287397408851==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+5))-18296208496590932==0) && ((*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+9))-4522061==0)) && xsXmlScanner.ScanStartTag(11))
        {
          xsXmlScanner.m_iCharPtr+=11;
          bool eElementScanned;
          // The child scanner reports through eElementScanned whether it ended with content that
          // needs a matching end tag. When it is false, the end-tag check below is skipped.
          eElement.SHORT_NAME=IDENTIFIER.ScanXml(xsXmlScanner,out eElementScanned);
          if (eElementScanned)
          {
            xsXmlScanner.CheckBufferAvailable(13);
            // The end-tag test checks a two-character prefix, then the same constants as the start
            // test shifted one character later. A mismatch goes to ErrorMissingEndTag with the
            // child's name.
            if ((  (*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))!=3080252) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+2))-23081287397408851!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+6))-18296208496590932!=0) || ((*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+10))-4522061!=0)) xsXmlScanner.ErrorMissingEndTag("SHORT-NAME");
            xsXmlScanner.m_iCharPtr+=12;
            // After the 12 characters of the end-tag name, exactly one closing character must
            // follow, or ErrorExpectedAnyEndOfTag is called.
            if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62) xsXmlScanner.m_iCharPtr++;
            else xsXmlScanner.ErrorExpectedAnyEndOfTag();
          }
        }
        else throw new XmlScanException(Error.MISSING_ELEMENT,"SHORT-NAME",xsXmlScanner.m_iLine);
        xsXmlScanner.m_iCurElement--;
        // End of Bloc SHORT-NAME
        // Bloc SHORT-NAME-FRAGMENTS
        xsXmlScanner.SkipWhitespaces();
        xsXmlScanner.m_asElementPath[++xsXmlScanner.m_iCurElement]="SHORT-NAME-FRAGMENTS";
        xsXmlScanner.CheckBufferAvailable(22);
        // Optional child with no else branch: without a match the field stays null and scanning
        // moves on. One character plus five Int64 reads of four gives 21, matching
        // ScanStartTag(21) and the buffer check of 22.
        if (((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==60) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))==83) && (((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))-23081287397408851==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+5))-18296208496590932==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+9))-19703441647796301==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+13))-21673878153658450==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+17))-23362783849349189==0)) && xsXmlScanner.ScanStartTag(21))
        {
          xsXmlScanner.m_iCharPtr+=21;
          bool eElementScanned;
          eElement.SHORT_NAME_FRAGMENTS=DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS.ScanXml(xsXmlScanner,out eElementScanned);
          if (eElementScanned)
          {
            xsXmlScanner.CheckBufferAvailable(23);
            // The end-tag test spans 2 + 20 characters, hence the buffer check of 23 and the
            // advance by 22.
            if ((  (*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))!=3080252) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+2))-23081287397408851!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+6))-18296208496590932!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+10))-19703441647796301!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+14))-21673878153658450!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+18))-23362783849349189!=0)) xsXmlScanner.ErrorMissingEndTag("SHORT-NAME-FRAGMENTS");
            xsXmlScanner.m_iCharPtr+=22;
            if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62) xsXmlScanner.m_iCharPtr++;
            else xsXmlScanner.ErrorExpectedAnyEndOfTag();
          }
        }
        // Pops SHORT-NAME-FRAGMENTS from the element path on both the matched and unmatched paths.
        xsXmlScanner.m_iCurElement--;
        // End of Bloc SHORT-NAME-FRAGMENTS
        // Bloc LONG-NAME
        xsXmlScanner.SkipWhitespaces();
        xsXmlScanner.m_asElementPath[++xsXmlScanner.m_iCurElement]="LONG-NAME";
        xsXmlScanner.CheckBufferAvailable(11);
        // One character, two Int64 reads and a UInt16 at +9 give ten characters, matching
        // ScanStartTag(10).
        if (((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==60) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))==76) && (((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))-19985058359083084==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+5))-21673852384706605==0) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+9))-69==0)) && xsXmlScanner.ScanStartTag(10))
        {
          xsXmlScanner.m_iCharPtr+=10;
          bool eElementScanned;
          eElement.LONG_NAME=MULTILANGUAGE_LONG_NAME.ScanXml(xsXmlScanner,out eElementScanned);
          if (eElementScanned)
          {
            xsXmlScanner.CheckBufferAvailable(12);
            // The two-character prefix plus the same ten-character name, shifted one place,
            // explains the advance by 11 below.
            if ((  (*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))!=3080252) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+2))-19985058359083084!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+6))-21673852384706605!=0) || ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+10))-69!=0)) xsXmlScanner.ErrorMissingEndTag("LONG-NAME");
            xsXmlScanner.m_iCharPtr+=11;
            if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62) xsXmlScanner.m_iCharPtr++;
            else xsXmlScanner.ErrorExpectedAnyEndOfTag();
          }
        }
        xsXmlScanner.m_iCurElement--;
        // End of Bloc LONG-NAME
        // Bloc DESC
        xsXmlScanner.SkipWhitespaces();
        xsXmlScanner.m_asElementPath[++xsXmlScanner.m_iCurElement]="DESC";
        xsXmlScanner.CheckBufferAvailable(6);
        // Shortest start tag here: one character plus one Int64 read of four gives 5.
        if (((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==60) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))==68) && (((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))-18859179926421572==0)) && xsXmlScanner.ScanStartTag(5))
        {
          xsXmlScanner.m_iCharPtr+=5;
          bool eElementScanned;
          eElement.DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(xsXmlScanner,out eElementScanned);
          if (eElementScanned)
          {
            xsXmlScanner.CheckBufferAvailable(7);
            if ((  (*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))!=3080252) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+2))-18859179926421572!=0)) xsXmlScanner.ErrorMissingEndTag("DESC");
            xsXmlScanner.m_iCharPtr+=6;
            if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62) xsXmlScanner.m_iCharPtr++;
            else xsXmlScanner.ErrorExpectedAnyEndOfTag();
          }
        }
        xsXmlScanner.m_iCurElement--;
        // End of Bloc DESC
        // Bloc CATEGORY
        xsXmlScanner.SkipWhitespaces();
        xsXmlScanner.m_asElementPath[++xsXmlScanner.m_iCurElement]="CATEGORY";
        xsXmlScanner.CheckBufferAvailable(10);
        // One character plus two Int64 reads gives 9, matching ScanStartTag(9) and the buffer
        // check of 10.
        if (((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==60) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))==67) && (((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))-19422134174548035==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+5))-25051625119744071==0)) && xsXmlScanner.ScanStartTag(9))
        {
          xsXmlScanner.m_iCharPtr+=9;
          bool eElementScanned;
          eElement.CATEGORY=CATEGORY_STRING.ScanXml(xsXmlScanner,out eElementScanned);
          if (eElementScanned)
          {
            xsXmlScanner.CheckBufferAvailable(11);
            if ((  (*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))!=3080252) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+2))-19422134174548035!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+6))-25051625119744071!=0)) xsXmlScanner.ErrorMissingEndTag("CATEGORY");
            xsXmlScanner.m_iCharPtr+=10;
            if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62) xsXmlScanner.m_iCharPtr++;
            else xsXmlScanner.ErrorExpectedAnyEndOfTag();
          }
        }
        xsXmlScanner.m_iCurElement--;
        // End of Bloc CATEGORY
        // Bloc ADMIN-DATA
        xsXmlScanner.SkipWhitespaces();
        xsXmlScanner.m_asElementPath[++xsXmlScanner.m_iCurElement]="ADMIN-DATA";
        xsXmlScanner.CheckBufferAvailable(12);
        // The type is fully qualified so the name resolves to the ADMIN_DATA type's static ScanXml
        // and not to the property of the same name.
        if (((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==60) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))==65) && (((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))-20548004016816193==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+5))-18296165546917966==0) && ((*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+9))-4259924==0)) && xsXmlScanner.ScanStartTag(11))
        {
          xsXmlScanner.m_iCharPtr+=11;
          bool eElementScanned;
          eElement.ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.ScanXml(xsXmlScanner,out eElementScanned);
          if (eElementScanned)
          {
            xsXmlScanner.CheckBufferAvailable(13);
            if ((  (*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))!=3080252) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+2))-20548004016816193!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+6))-18296165546917966!=0) || ((*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+10))-4259924!=0)) xsXmlScanner.ErrorMissingEndTag("ADMIN-DATA");
            xsXmlScanner.m_iCharPtr+=12;
            if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62) xsXmlScanner.m_iCharPtr++;
            else xsXmlScanner.ErrorExpectedAnyEndOfTag();
          }
        }
        xsXmlScanner.m_iCurElement--;
        // End of Bloc ADMIN-DATA
        // Bloc INTRODUCTION
        xsXmlScanner.SkipWhitespaces();
        xsXmlScanner.m_asElementPath[++xsXmlScanner.m_iCurElement]="INTRODUCTION";
        xsXmlScanner.CheckBufferAvailable(14);
        // One character plus three Int64 reads gives 13, matching the advance and
        // ScanStartTag(13).
        if (((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==60) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))==73) && (((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))-23081308872638537==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+5))-18859188516290639==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+9))-21955387490631764==0)) && xsXmlScanner.ScanStartTag(13))
        {
          xsXmlScanner.m_iCharPtr+=13;
          bool eElementScanned;
          eElement.INTRODUCTION=DOCUMENTATION_BLOCK.ScanXml(xsXmlScanner,out eElementScanned);
          if (eElementScanned)
          {
            xsXmlScanner.CheckBufferAvailable(15);
            if ((  (*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))!=3080252) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+2))-23081308872638537!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+6))-18859188516290639!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+10))-21955387490631764!=0)) xsXmlScanner.ErrorMissingEndTag("INTRODUCTION");
            xsXmlScanner.m_iCharPtr+=14;
            if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62) xsXmlScanner.m_iCharPtr++;
            else xsXmlScanner.ErrorExpectedAnyEndOfTag();
          }
        }
        xsXmlScanner.m_iCurElement--;
        // End of Bloc INTRODUCTION
        // Bloc ANNOTATIONS
        xsXmlScanner.SkipWhitespaces();
        xsXmlScanner.m_asElementPath[++xsXmlScanner.m_iCurElement]="ANNOTATIONS";
        xsXmlScanner.CheckBufferAvailable(13);
        // One, eight, two and one character from the UInt16, Int64, UInt32 and UInt16 reads give
        // 12. The type is qualified for the same reason as ADMIN_DATA.
        if (((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==60) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))==65) && (((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))-22236858172702785==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+5))-20548034081390676==0) && ((*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+9))-5111887==0) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+11))-83==0)) && xsXmlScanner.ScanStartTag(12))
        {
          xsXmlScanner.m_iCharPtr+=12;
          bool eElementScanned;
          eElement.ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.ScanXml(xsXmlScanner,out eElementScanned);
          if (eElementScanned)
          {
            xsXmlScanner.CheckBufferAvailable(14);
            if ((  (*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))!=3080252) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+2))-22236858172702785!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+6))-20548034081390676!=0) || ((*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+10))-5111887!=0) || ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+12))-83!=0)) xsXmlScanner.ErrorMissingEndTag("ANNOTATIONS");
            xsXmlScanner.m_iCharPtr+=13;
            if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62) xsXmlScanner.m_iCharPtr++;
            else xsXmlScanner.ErrorExpectedAnyEndOfTag();
          }
        }
        xsXmlScanner.m_iCurElement--;
        // End of Bloc ANNOTATIONS
        // Bloc VARIATION-POINT
        xsXmlScanner.SkipWhitespaces();
        xsXmlScanner.m_asElementPath[++xsXmlScanner.m_iCurElement]="VARIATION-POINT";
        xsXmlScanner.CheckBufferAvailable(17);
        // 1 + 4 + 4 + 4 + 2 + 1 gives 16 characters, matching ScanStartTag(16). The type is
        // qualified because the property shares its name.
        if (((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==60) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))==86) && (((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))-20548025491456086==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+5))-22236836698259521==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+9))-22236866760474702==0) && ((*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+13))-5111881==0) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+15))-84==0)) && xsXmlScanner.ScanStartTag(16))
        {
          xsXmlScanner.m_iCharPtr+=16;
          bool eElementScanned;
          eElement.VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.ScanXml(xsXmlScanner,out eElementScanned);
          if (eElementScanned)
          {
            xsXmlScanner.CheckBufferAvailable(18);
            if ((  (*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))!=3080252) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+2))-20548025491456086!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+6))-22236836698259521!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+10))-22236866760474702!=0) || ((*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+14))-5111881!=0) || ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+16))-84!=0)) xsXmlScanner.ErrorMissingEndTag("VARIATION-POINT");
            xsXmlScanner.m_iCharPtr+=17;
            if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62) xsXmlScanner.m_iCharPtr++;
            else xsXmlScanner.ErrorExpectedAnyEndOfTag();
          }
        }
        xsXmlScanner.m_iCurElement--;
        // End of Bloc VARIATION-POINT
        // Bloc CYCLE-TIME-VALUE
        xsXmlScanner.SkipWhitespaces();
        xsXmlScanner.m_asElementPath[++xsXmlScanner.m_iCurElement]="CYCLE-TIME-VALUE";
        xsXmlScanner.CheckBufferAvailable(18);
        // Four Int64 reads after the first character give 17. The child is parsed as TIME_VALUE
        // and stored in CYCLE_TIME_VALUE.
        if (((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==60) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))==67) && (((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))-21392385998651459==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+5))-20548034080079941==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+9))-24207041275166797==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+13))-19422138470236225==0)) && xsXmlScanner.ScanStartTag(17))
        {
          xsXmlScanner.m_iCharPtr+=17;
          bool eElementScanned;
          eElement.CYCLE_TIME_VALUE=TIME_VALUE.ScanXml(xsXmlScanner,out eElementScanned);
          if (eElementScanned)
          {
            xsXmlScanner.CheckBufferAvailable(19);
            if ((  (*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))!=3080252) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+2))-21392385998651459!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+6))-20548034080079941!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+10))-24207041275166797!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+14))-19422138470236225!=0)) xsXmlScanner.ErrorMissingEndTag("CYCLE-TIME-VALUE");
            xsXmlScanner.m_iCharPtr+=18;
            if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62) xsXmlScanner.m_iCharPtr++;
            else xsXmlScanner.ErrorExpectedAnyEndOfTag();
          }
        }
        xsXmlScanner.m_iCurElement--;
        // End of Bloc CYCLE-TIME-VALUE
        // Bloc NUMBER-OF-WORKERS
        xsXmlScanner.SkipWhitespaces();
        xsXmlScanner.m_asElementPath[++xsXmlScanner.m_iCurElement]="NUMBER-OF-WORKERS";
        xsXmlScanner.CheckBufferAvailable(19);
        // Four Int64 reads plus a UInt16 at +17 after the first character give 18, matching
        // ScanStartTag(18).
        if (((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==60) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))==78) && (((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+1))-18577679180955726==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+5))-22236716439044165==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+9))-22236896825245766==0) && ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+13))-23081244447932498==0) && ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+17))-83==0)) && xsXmlScanner.ScanStartTag(18))
        {
          xsXmlScanner.m_iCharPtr+=18;
          bool eElementScanned;
          eElement.NUMBER_OF_WORKERS=POSITIVE_INTEGER.ScanXml(xsXmlScanner,out eElementScanned);
          if (eElementScanned)
          {
            xsXmlScanner.CheckBufferAvailable(20);
            if ((  (*(UInt32*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))!=3080252) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+2))-18577679180955726!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+6))-22236716439044165!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+10))-22236896825245766!=0) || ((*(Int64*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+14))-23081244447932498!=0) || ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr+18))-83!=0)) xsXmlScanner.ErrorMissingEndTag("NUMBER-OF-WORKERS");
            xsXmlScanner.m_iCharPtr+=19;
            if ((*(UInt16*)(xsXmlScanner.m_csPageData+xsXmlScanner.m_iCharPtr))==62) xsXmlScanner.m_iCharPtr++;
            else xsXmlScanner.ErrorExpectedAnyEndOfTag();
          }
        }
        // Last child block. Anything after it, including an out-of-order or unknown child, is left
        // at the cursor for the caller once whitespace is skipped.
        xsXmlScanner.m_iCurElement--;
        // End of Bloc NUMBER-OF-WORKERS
        xsXmlScanner.SkipWhitespaces();
      }
      else xsXmlScanner.SkipWhitespaces();
      // Optional children that were not matched remain null on the returned element.
      return eElement;
    }
  }
}
