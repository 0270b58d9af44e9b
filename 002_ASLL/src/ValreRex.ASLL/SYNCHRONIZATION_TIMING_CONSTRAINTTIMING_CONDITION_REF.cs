/*
 * Reads and writes one reference element that carries a mandatory DEST enumeration attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and a text value. ToXml emits the start
 * tag, the escaped text, the end tag and a line break. FromXml scans the attributes in any order
 * and then the content. One XmlToCsEnums table serves both directions for DEST, and both public
 * entry points initialise the XML runtime first.
 */
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_TIMING_CONSTRAINTTIMING_CONDITION_REF;
namespace ValreRex.ASLL;
using System;
using System.Xml.Serialization;
using Helper = ValreRex.Xml.Helper;

public partial class SYNCHRONIZATION_TIMING_CONSTRAINTTIMING_CONDITION_REF : ARRefBase
{
  /// <summary>
  /// Must appear when parsing; otherwise Missing_Attr is thrown.
  /// </summary>
  protected TIMING_CONDITION__SUBTYPES_ENUM m_DEST;
  /// <summary>
  /// Null when the parsed element had no scanned content.
  /// </summary>
  protected string m_Value;
  public TIMING_CONDITION__SUBTYPES_ENUM DEST
  {
    get { return m_DEST; }
    set { this.m_DEST = value; }
  }

  public string Value
  {
    get { return m_Value; }
    set { this.m_Value = value; }
  }

  /// <summary>
  /// ToXmlInner does the writing, and this wrapper adds CR LF after the end tag.
  /// </summary>
  public  override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
    XmlRuntime.EnsureInitialized();
    ToXmlInner(sbXml, sTag, sType);
    sbXml.Append((char) 13, (char) 10);
  }

  internal  void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
    Int32 iMaxLen;
    // Space reserved up front: constants for the tag and attribute names plus 8 per character of
    // each non-null optional string. Example: the tag TIMING-CONDITION-REF (20 characters) with no
    // optional attributes gives 5+20+8+16+5+5+8+19+9+53+12 = 160.
    iMaxLen=5
      +sTag.Length+8
      +16
      +5+(m_S?.Length ?? 0)*8
      +5+(m_T?.Length ?? 0)*8
      +8+(m_BASE?.Length ?? 0)*8
      +19+(m_BLUEPRINT_VALUE?.Length ?? 0)*8
      +9+(m_INDEX?.Length ?? 0)*8
      +53+12;

    sbXml.EnsureFreeSpace((UInt32)(iMaxLen));
    sbXml.Append('<');
    sbXml.Append(sTag);
    // Passing this schema type name as sType suppresses the xsi:type attribute.
    if (sType!="SYNCHRONIZATION-TIMING-CONSTRAINTTIMING-CONDITION-REF") {
      sbXml.Append(" xsi:type=\"SYNCHRONIZATION-TIMING-CONSTRAINTTIMING-CONDITION-REF\"");
    }

    sbXml.Append(" DEST=\"");
    // Only enum value 0 passes this check; values from 1 up produce an empty DEST.
    if ((int) m_DEST<1) {
      sbXml.AppendRaw(XmlToCsEnums.RevEnum_TIMING_CONDITION__SUBTYPES_ENUM_34[(int) m_DEST]);
    }

    sbXml.Append('"');
    if (m_S!=null) {
      sbXml.Append(" S=\"");
      sbXml.AppendQuoted(m_S);
      sbXml.Append('"');
    }

    if (m_T!=null) {
      sbXml.Append(" T=\"");
      sbXml.AppendQuoted(m_T);
      sbXml.Append('"');
    }

    if (m_BASE!=null) {
      sbXml.Append(" BASE=\"");
      sbXml.AppendQuoted(m_BASE);
      sbXml.Append('"');
    }

    if (m_BLUEPRINT_VALUE!=null) {
      sbXml.Append(" BLUEPRINT-VALUE=\"");
      sbXml.AppendQuoted(m_BLUEPRINT_VALUE);
      sbXml.Append('"');
    }

    if (m_INDEX!=null) {
      sbXml.Append(" INDEX=\"");
      sbXml.AppendQuoted(m_INDEX);
      sbXml.Append('"');
    }

    sbXml.Append('>');
    if (m_Value!=null) {
      sbXml.AppendQuoted(m_Value);
    }


    sbXml.AppendEndTag(sTag);
  }

  public static  SYNCHRONIZATION_TIMING_CONSTRAINTTIMING_CONDITION_REF  FromXml(string sXml)
  {
    XmlRuntime.EnsureInitialized();
    // The scanner expects the TIMING-CONDITION-REF element and is disposed after parsing.
    using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TIMING-CONDITION-REF", false)) {
      Boolean bScanEndTag;
      return FromXml(s, out bScanEndTag);
    }

  }

  /// <summary>
  /// Builds the object from the scanner's position inside a start tag; bScanEndTag reports to the
  /// caller whether content was read up to an end tag.
  /// </summary>
  internal  static unsafe SYNCHRONIZATION_TIMING_CONSTRAINTTIMING_CONDITION_REF  FromXml(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
  {
    SYNCHRONIZATION_TIMING_CONSTRAINTTIMING_CONDITION_REF _r;
    _r=new SYNCHRONIZATION_TIMING_CONSTRAINTTIMING_CONDITION_REF();
    Boolean bHad_DEST;
    Boolean bHad_S;
    Boolean bHad_T;
    Boolean bHad_BASE;
    Boolean bHad_BLUEPRINT_VALUE;
    Boolean bHad_INDEX;
    bHad_DEST=false;
    bHad_S=false;
    bHad_T=false;
    bHad_BASE=false;
    bHad_BLUEPRINT_VALUE=false;
    bHad_INDEX=false;
    while (true) {
      s.SkipWs();
      // Sixteen characters are needed because the BLUEPRINT-VALUE test reads that far past iOfs.
      s.RequireBuffered(16);
      s.sAttrName="DEST";
      // A cheap check of the second character comes first, and the packed-word difference is zero
      // only when the name matches.
      if (s.p[s.iOfs+1]=='E'&&(*(Int64*) (s.p+(s.iOfs))-23644254530502724L 
        |(Int64) ((UInt32) (*(UInt16*) (s.p+(s.iOfs+4)))-61))==0) {
        s.iOfs+=5;
        // A second DEST throws AttributeTwice, and each optional attribute is guarded the same way
        // by its own bHad_ flag.
        if (bHad_DEST) {
          throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeTwice, "DEST", s.pReadPtr);
        }

        // The quoted text is located in the enum table, and its index is cast to the enum.
        _r.m_DEST=(TIMING_CONDITION__SUBTYPES_ENUM) s.IndexExpected_LL_Sur(XmlToCsEnums.RevEnum_TIMING_CONDITION__SUBTYPES_ENUM_34);
        bHad_DEST=true;
        continue;
      }
      else {

        s.sAttrName="S";
        if (*(UInt32*) (s.p+(s.iOfs))==3997779) {
          s.iOfs+=2;
          if (bHad_S) {
            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeTwice, "S", s.pReadPtr);
          }

          // Optional strings that never appear stay null and are then skipped by ToXml.
          _r.m_S=s.ExpectQuotedString();
          bHad_S=true;
          continue;
        }
        else {

          s.sAttrName="T";
          if (*(UInt32*) (s.p+(s.iOfs))==3997780) {
            s.iOfs+=2;
            if (bHad_T) {
              throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeTwice, "T", s.pReadPtr);
            }

            _r.m_T=s.ExpectQuotedString();
            bHad_T=true;
            continue;
          }
          else {

            s.sAttrName="BASE";
            if (s.p[s.iOfs+1]=='A'&&(*(Int64*) (s.p+(s.iOfs))-19422129879580738L 
              |(Int64) ((UInt32) (*(UInt16*) (s.p+(s.iOfs+4)))-61))==0) {
              s.iOfs+=5;
              if (bHad_BASE) {
                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeTwice, "BASE", s.pReadPtr);
              }

              _r.m_BASE=s.ExpectQuotedString();
              bHad_BASE=true;
              continue;
            }
            else {

              s.sAttrName="BLUEPRINT-VALUE";
              if (s.p[s.iOfs+1]=='L'&&(*(Int64*) (s.p+(s.iOfs))-19422138470236226 
                |*(Int64*) (s.p+(s.iOfs+4))-21955361721417808 
                |*(Int64*) (s.p+(s.iOfs+8))-18296242856329300 
                |*(Int64*) (s.p+(s.iOfs+12))-17170269937664076)==0) {
                s.iOfs+=16;
                if (bHad_BLUEPRINT_VALUE) {
                  throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeTwice, "BLUEPRINT-VALUE", s.pReadPtr);
                }

                _r.m_BLUEPRINT_VALUE=s.ExpectQuotedString();
                bHad_BLUEPRINT_VALUE=true;
                continue;
              }
              else {

                s.sAttrName="INDEX";
                if (s.p[s.iOfs+1]=='N'&&(*(Int64*) (s.p+(s.iOfs))-19422065455923273 
                  |((UInt32) (*(UInt32*) (s.p+(s.iOfs+4)))-3997784))==0) {
                  s.iOfs+=6;
                  if (bHad_INDEX) {
                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeTwice, "INDEX", s.pReadPtr);
                  }

                  _r.m_INDEX=s.ExpectQuotedString();
                  bHad_INDEX=true;
                  continue;
                }
              }
            }
          }
        }
      }

      // The attributes end at '>' or '/>'; anything else is an unknown attribute, which is skipped
      // before looping.
      if (s.p[s.iOfs]==62||s.p[s.iOfs]==47&&s.p[s.iOfs+1]==62) {
        break;
      }

      s.SkipUnknownAttribute();
    }

    s.sAttrName=null;
    // DEST is the only attribute whose absence fails the parse.
    if (bHad_DEST==false) {
      throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Missing_Attr, "SYNCHRONIZATION-TIMING-CONSTRAINTTIMING-CONDITION-REF", s.pReadPtr);
    }


    bScanEndTag=true;
    // On '>' the cursor steps past it and content is read; otherwise the result of
    // SkipSpaceToBeginOfEndTag decides.
    if (s.p[s.iOfs]!='>') {
      bScanEndTag=s.SkipSpaceToBeginOfEndTag();
    }
    else {
      s.iOfs++;
    }

    if (bScanEndTag) {
      System.String x=s.ScanReadToEndTag();
      // Value is the text read to the end tag joined with the result of RevFindNonSpaceAndClean.
      _r.m_Value=x+s.RevFindNonSpaceAndClean();
      s.SkipWs();
    }
    else {
      s.SkipWs();
    }

    return _r;
  }


}
