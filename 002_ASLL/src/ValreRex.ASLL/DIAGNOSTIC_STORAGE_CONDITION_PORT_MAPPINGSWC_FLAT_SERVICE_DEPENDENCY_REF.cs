/*
 * Serialises one reference element to XML and parses it back, using the fields DEST, S, T, BASE,
 * BLUEPRINT-VALUE and INDEX as attributes and Value as the element's text. ToXml calls
 * WriteElement and ends the line, while FromXml opens a scanner on a string and hands it to fat.
 * fat reads attributes one at a time by comparing raw UTF-16 characters in the scanner buffer,
 * then reads any text content up to the end tag. Both directions pass through RuntimeGuard.Check
 * before doing any work.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF;
#region Using directives

using System;


using ValreRex.Xml.Helper;
#endregion

namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF : ARRefBase
  {
    //
    // DEST
    protected SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Parsing rejects an element without a DEST attribute, so a parsed instance always has this
    /// set.
    /// </summary>
    public SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST=value; } }
    //
    // Value
    protected string m_Value;
    /// <summary>
    /// Holds the element's text content, and the end tag is written even when this is null.
    /// </summary>
    public string Value { get { return m_Value; } set { m_Value=value; } }
    #region DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF.ToXml
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
    {
      RuntimeGuard.Check();
      // The line break is added only here, so callers of WriteElement get the element without a
      // trailing newline.
      WriteElement(sbXml,sTag,sType);
      sbXml.Append('\r','\n');
    }
    internal void WriteElement(XmlStreamWriter sbXml,string sTag,string sType)
    {
      // Estimates the output size so one Reserve covers the whole element: fixed markup lengths,
      // the tag twice (start and end tag) and four times each string to allow for escaping; with
      // tag "X" and all strings null this gives 155.
      int Length= 5+sTag.Length+8+22+5+(m_S==null?0:(m_S.Length*4))+5+(m_T==null?0:(m_T.Length*4))+8+(m_BASE==null?0:(m_BASE.Length*4))+19+(m_BLUEPRINT_VALUE==null?0:(m_BLUEPRINT_VALUE.Length*4))+9+(m_INDEX==null?0:(m_INDEX.Length*4))+6+(m_Value==null?0:(m_Value.Length*4))+66+sTag.Length;
      sbXml.Reserve((uint)Length);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The type attribute is written only when the requested type differs from this element's own
      // name.
      if(sType!="DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF")
        sbXml.Append(" xsi:type=\"DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF\"");
      sbXml.Append(" DEST=\""); 
      // The enum's name is written only for values below 1, and any other value leaves the DEST
      // attribute empty.
      if((int)m_DEST<1)
        sbXml.AppendRaw(EnumNames.ServiceDependencySubtypes[(int)m_DEST]);
      sbXml.Append('"');
      if(m_S!=null)
      {
        sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if(m_T!=null)
      {
        sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if(m_BASE!=null)
      {
        sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if(m_BLUEPRINT_VALUE!=null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if(m_INDEX!=null)
      {
        sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      // Text is escaped like attribute values, and nothing sits between the tags when Value is
      // null.
      if(m_Value!=null) sbXml.AppendEscaped(m_Value);
      sbXml.AppendEndTag(sTag);
    }
    #endregion
    #region DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF.FromXml
    
    [ System.Diagnostics.CodeAnalysis.SuppressMessage( "Style",
                                                       "IDE1006:Benennungsstile",
                                                       Justification = ">"
                                                     ) ]
    public static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF 
    FromXml
    (
      string sXml
    )
    {
      RuntimeGuard.Check();
      using
      (
        Scan s=new Scan(sXml,"DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF",false)
      )
      {
        // The end-tag flag from fat is not needed here and is discarded.
        return fat(s,out var b);
    }}
    [ System.Diagnostics.CodeAnalysis.SuppressMessage( "Style",
                                                       "IDE1006:Benennungsstile",
                                                       Justification = ">"
                                                     ) ]
    internal unsafe static 
    DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF 
    fat
    (
      Scan s,out bool bScanEndTag
    )
    {
      // Uses the parameterless constructor; fields not found among the attributes keep their
      // defaults.
      DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF ThisValue=new();
      // One flag per attribute lets a second occurrence of the same name throw DOUBLE_ATTR instead
      // of overwriting the first value.
      bool 
        bDEST =false,
        bS =false,
        bT =false,
        bBASE =false, 
        bBLUEPRINT_VALUE =false,
        bINDEX =false;
      while(true)
      {
        s.SkipWhiteSpace();
        // Sixteen characters must be readable because the longest match, BLUEPRINT-VALUE=,
        // advances Pos by 16.
        s.Reserve(16);
        s.AttributeName="DEST";
        // The buffer holds two bytes per character, so one long read compares four characters; the
        // cheap check on a single character runs first, and the subtractions OR-ed together are
        // zero only when every part matches.
        if
        (
          *(ushort*)(s.Buffer+(s.Pos+1)*2)==69 && 
          (
            *(long*)(s.Buffer+s.Pos*2)- //"DEST"
            23644254530502724L
            |
            (*(ushort*)(s.Buffer+(s.Pos+4)*2)-61) //=
          )==0
        )
        {
          s.Pos+=5;
          if(bDEST != false) throw new XmlScanException(Error.DOUBLE_ATTR,"DEST",s.Location);
          // Unlike the other attributes, DEST is read through the enum name table rather than as a
          // plain string.
          ThisValue.m_DEST=(SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM)s.ScanEnum(EnumNames.ServiceDependencySubtypes);
          bDEST=true;
        }
        else
        {
          s.AttributeName="S";
          // Two characters fit in one uint, so the one-letter name and its equals sign are
          // compared in a single read.
          if
          (
            *(uint*)(s.Buffer+s.Pos*2)== //"S="
            3997779u
          )
          {
            s.Pos+=2;
            if(bS != false) throw new XmlScanException(Error.DOUBLE_ATTR,"S",s.Location);
            ThisValue.m_S=s.ScanAttributeValue();
            bS=true;
          }
          else
          {
            s.AttributeName="T";
            if
            (
              *(uint*)(s.Buffer+s.Pos*2)== //"T="
              3997780u
            )
            {
              s.Pos+=2;
              if(bT != false) throw new XmlScanException(Error.DOUBLE_ATTR,"T",s.Location);
              ThisValue.m_T=s.ScanAttributeValue();
              bT=true;
            }
            else
            {
              s.AttributeName="BASE";
              if
              (
                *(ushort*)(s.Buffer+(s.Pos+1)*2)==65 && 
                (
                  *(long*)(s.Buffer+s.Pos*2)- //"BASE"
                  19422129879580738L
                  |
                  (*(ushort*)(s.Buffer+(s.Pos+4)*2)-61) //=
                )==0
              )
              {
                s.Pos+=5;
                if(bBASE != false) throw new XmlScanException(Error.DOUBLE_ATTR,"BASE",s.Location);
                ThisValue.m_BASE=s.ScanAttributeValue();
                bBASE=true;
              }
              else
              {
                s.AttributeName="BLUEPRINT-VALUE";
                // Four long reads cover all sixteen characters of the name and its equals sign,
                // and all four differences must be zero.
                if
                (
                  *(ushort*)(s.Buffer+(s.Pos+1)*2)==76 && 
                  (
                    *(long*)(s.Buffer+s.Pos*2)- //"BLUE"
                    19422138470236226L
                    |
                    *(long*)(s.Buffer+(s.Pos+4)*2)- //"PRIN"
                    21955361721417808L
                    |
                    *(long*)(s.Buffer+(s.Pos+8)*2)- //"T-VA"
                    18296242856329300L
                    |
                    *(long*)(s.Buffer+(s.Pos+12)*2)- //"LUE="
                    17170269937664076L
                  )==0
                )
                {
                  s.Pos+=16;
                  if(bBLUEPRINT_VALUE != false) throw new XmlScanException(Error.DOUBLE_ATTR,"BLUEPRINT-VALUE",s.Location);
                  ThisValue.m_BLUEPRINT_VALUE=s.ScanAttributeValue();
                  bBLUEPRINT_VALUE=true;
                }
                else
                {
                  s.AttributeName="INDEX";
                  if
                  (
                    *(ushort*)(s.Buffer+(s.Pos+1)*2)==78 && 
                    (
                      *(long*)(s.Buffer+s.Pos*2)- //"INDE"
                      19422065455923273L
                      |
                      (*(uint*)(s.Buffer+(s.Pos+4)*2)-3997784u) //"X="
                    )==0
                  )
                  {
                    s.Pos+=6;
                    if(bINDEX != false) throw new XmlScanException(Error.DOUBLE_ATTR,"INDEX",s.Location);
                    ThisValue.m_INDEX=s.ScanAttributeValue();
                    bINDEX=true;
                  }
                  else
                  {
                    // If neither of these character checks matches, the attribute is unknown and
                    // skipped; otherwise the attribute loop ends.
                    if
                    (
                      *(ushort*)(s.Buffer+s.Pos*2)==62 || 
                      *(ushort*)(s.Buffer+s.Pos*2)==47 && *(ushort*)(s.Buffer+(s.Pos+1)*2)==62
                    ) 
                     break;
                    s.SkipAttribute();
                  }
                }
              }
            }
          }
        }
      }
      // Clearing AttributeName marks that attribute scanning has finished before the content is
      // read.
      s.AttributeName=null;
      // DEST is the only required attribute, and the error names the element, not the attribute.
      if(bDEST!= true) throw new XmlScanException(Error.ABSTRACT_ATTR,"DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF",s.Location);
      bScanEndTag=true;
      // When the start tag closes here, the character is consumed and content is expected;
      // otherwise ScanTagEnd decides whether content follows.
      if(*(ushort*)(s.Buffer+s.Pos*2)==62)
      {
        s.Pos++;
      }
      else bScanEndTag=s.ScanTagEnd();
      if(bScanEndTag)
      {
        // The text and the rest up to the end tag are joined into one Value string.
        string S=s.ScanText(); ThisValue.m_Value=S+s.ScanToEndTag();
        s.SkipWhiteSpace();
      }
      else s.SkipWhiteSpace();
      return ThisValue;    }
    #endregion
    #pragma warning disable 1591
    /// <summary>
    /// Needed by the new() in fat.
    /// </summary>
    public DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF():base(){}//>
  }//cls
}//nms
