/*
 * Two classes turn reference-model elements into XML text and back, using an XmlStreamWriter for
 * output and an unsafe character scanner for input. The fragment container writes one child
 * element per non-null list entry and reads children in a loop until the next tag stops matching.
 * The checkpoint reference writes a required DEST attribute, up to five optional string attributes
 * and text content. Its reader accepts attributes in any order, rejects repeats and skips unknown
 * ones. Both readers consume their open tag's end and leave the scanner after trailing whitespace,
 * so an enclosing reader can continue from there.
 */
using XmlScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
  using System.Collections.Generic;
  using System.Security.Cryptography;
  using System.Xml.Serialization;
  using ValreRex.Xml.Helper;

  public partial class ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS {
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
      get {return m_SHORT_NAME_FRAGMENT;}
      set {m_SHORT_NAME_FRAGMENT=value;}
    }
    
    public void ToXml(XmlStreamWriter sbXml,string sTag) {
      ToXml_ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS(sbXml,sTag);
      // The public form appends a line break after the end tag, while the internal form writes
      // only the element, so it can be nested without extra breaks.
      sbXml.Write('\r','\n');
    }
    
    internal void ToXml_ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS(XmlStreamWriter sbXml,string sTag) {
      // Reserves room for the start tag, its end and the line break: a 20-character tag reserves
      // 25.
      int iLen=5+sTag.Length;
      sbXml.InitializeRequiredBufferLength((uint)iLen);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>','\r','\n');
      // Null entries are skipped, so a list holding nulls reads back shorter than it was written.
      if (m_SHORT_NAME_FRAGMENT!=null) foreach(SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) {if (_SHORT_NAME_FRAGMENT!=null) {
              _SHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
            }
          }
      sbXml.EndTag(sTag);
    }
    
    public static ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml(string sXml) {
      // The scanner owns the parse state and is disposed when parsing ends, even if a scan
      // exception escapes.
      using (XmlScanContext s=new XmlScanContext(sXml,"SHORT-NAME-FRAGMENTS",false)) {
        bool bScanEndTag;
        return FromXml_ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS(s,out bScanEndTag);
      }
    }
    
    internal static unsafe ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml_ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS(XmlScanContext s,out bool bScanEndTag) {
      ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS obj=new ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS();
      bScanEndTag=true;
      // If the open tag does not end with '>', NonClosedOpenTagError decides whether a body
      // follows; when it returns false the element is empty and only whitespace is skipped.
      if (*(s.pDoc+s.iScanPos)=='>') s.iScanPos++;
            else bScanEndTag=s.NonClosedOpenTagError();
      if (bScanEndTag) {
        // The expected child name is pushed onto the scanner's element stack before the loop and
        // popped after it, so both steps must stay paired.
        s.iStackPos ++;
        s.InXmlElement[s.iStackPos]="SHORT-NAME-FRAGMENT";
        while (true) {
          s.SkipWSL2();
          // Guarantees 21 readable characters, because the test below reads up to offset 20 from
          // the scan position.
          s.InitializeRequiredBufferLength(21);
          // Compares the raw characters in wide chunks against fixed constants and requires a
          // legal name character after the match. Any mismatch, including a closing tag or other
          // element, ends the loop without consuming input.
          if (*(s.pDoc+s.iScanPos)!='<' || *(s.pDoc+s.iScanPos+1)!='S' || (*((long*)(s.pDoc+s.iScanPos+1))^23081287397408851) != 0L || (*((long*)(s.pDoc+s.iScanPos+5))^18296208496590932) != 0L || (*((long*)(s.pDoc+s.iScanPos+9))^19703441647796301) != 0L || (*((long*)(s.pDoc+s.iScanPos+13))^21673878153658450) != 0L || ((*((uint*)(s.pDoc+s.iScanPos+17)))^5111877) != 0L || ((*((ushort*)(s.pDoc+s.iScanPos+19)))^84) != 0L || !s.IsNameLegalAsciiCharacter(20)) break;
          s.iScanPos+=20;
          // The list is created only when a first child is found, so a container with no children
          // keeps a null list.
          if (obj.m_SHORT_NAME_FRAGMENT==null) obj.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
          bool bTest__8;
          obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_SHORT_NAME_FRAGMENT(s,out bTest__8));
          // A child whose body was scanned must be followed by its end tag. Its characters are
          // checked against constants and a mismatch raises IllFormedXmlElementException.
          if (bTest__8) {
            s.InitializeRequiredBufferLength(22);
            if ((((*((uint*)(s.pDoc+s.iScanPos)))^3080252) | ((*((long*)(s.pDoc+s.iScanPos+2)))^23081287397408851) | ((*((long*)(s.pDoc+s.iScanPos+6)))^18296208496590932) | ((*((long*)(s.pDoc+s.iScanPos+10)))^19703441647796301) | ((*((long*)(s.pDoc+s.iScanPos+14)))^21673878153658450) | ((*((uint*)(s.pDoc+s.iScanPos+18)))^5111877) | ((*((ushort*)(s.pDoc+s.iScanPos+20)))^84)) != 0L) s.IllFormedXmlElementException("SHORT-NAME-FRAGMENT");
            s.iScanPos+=21;
            // After the end-tag name the next character must be '>', otherwise
            // IncompleteXmlElementException is raised.
            if (*(s.pDoc+s.iScanPos)=='>') s.iScanPos++;
              else s.IncompleteXmlElementException();
          }
        }
        // Shrinks the list's capacity to its count once reading is complete.
        if (obj.m_SHORT_NAME_FRAGMENT!=null) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
        s.iStackPos --;
        s.SkipWSL2();
      }
        else s.SkipWSL2();
      return obj;
    }
  }
  public partial class ALIVE_SUPERVISIONCHECKPOINT_REF:ARRefBase {
    protected SUPERVISION_CHECKPOINT__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    
    public SUPERVISION_CHECKPOINT__SUBTYPES_ENUM DEST {
      get {return m_DEST;}
      set {m_DEST=value;}
    }
    
    public string Value {
      get {return m_Value;}
      set {m_Value=value;}
    }
    
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType) {
      ToXml_ARRefBase(sbXml,sTag,sType);
      sbXml.Write('\r','\n');
    }
    
    internal void ToXml_ARRefBase(XmlStreamWriter sbXml,string sTag,string sType) {
      // The length estimate allows eight units per character of each optional attribute string,
      // plus fixed amounts for the tag, the type attribute and the DEST attribute.
      int iLen=5+sTag.Length+8+22+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+8+(m_BASE!=null ? m_BASE.Length*8 : 0)+19+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0)+9+(m_INDEX!=null ? m_INDEX.Length*8 : 0)+31+12;
      sbXml.InitializeRequiredBufferLength((uint)iLen);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The type attribute is written only when the caller's expected type differs, so a matching
      // sType yields an element without it.
      if (sType!="ALIVE-SUPERVISIONCHECKPOINT-REF") sbXml.Write(" xsi:type=\"ALIVE-SUPERVISIONCHECKPOINT-REF\"");
      sbXml.Write(" DEST=\"");
      if ((int)(m_DEST)<1) sbXml.WriteConstant(SUPERVISION_CHECKPOINT__SUBTYPES_ENUMExtension.Constants[(int)(m_DEST)]);
      sbXml.Write('"');
      if (m_S!=null) {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.Write('"');
      }
      if (m_T!=null) {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('"');
      }
      if (m_BASE!=null) {
        sbXml.Write(" BASE=\"");
        sbXml.WriteEscaped(m_BASE);
        sbXml.Write('"');
      }
      if (m_BLUEPRINT_VALUE!=null) {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
        sbXml.Write('"');
      }
      if (m_INDEX!=null) {
        sbXml.Write(" INDEX=\"");
        sbXml.WriteEscaped(m_INDEX);
        sbXml.Write('"');
      }
      sbXml.Write('>');
      if (m_Value!=null) sbXml.WriteEscaped(m_Value);
      sbXml.EndTag(sTag);
    }
    
    public static ALIVE_SUPERVISIONCHECKPOINT_REF FromXml(string sXml) {
      using (XmlScanContext s=new XmlScanContext(sXml,"CHECKPOINT-REF",false)) {
        bool bScanEndTag;
        return FromXml_ALIVE_SUPERVISIONCHECKPOINT_REF(s,out bScanEndTag);
      }
    }
    
    internal static unsafe ALIVE_SUPERVISIONCHECKPOINT_REF FromXml_ALIVE_SUPERVISIONCHECKPOINT_REF(XmlScanContext s,out bool bScanEndTag) {
      ALIVE_SUPERVISIONCHECKPOINT_REF obj=new ALIVE_SUPERVISIONCHECKPOINT_REF();
      // One flag per attribute detects repeats. The DEST flag also proves the required attribute
      // was seen.
      bool bTest__9=false;
      bool bTest__10=false;
      bool bTest__11=false;
      bool bTest__12=false;
      bool bTest__13=false;
      bool bTest__14=false;
      // Each pass skips whitespace and then tries the attribute branches in order. Unknown
      // attributes are skipped and the loop stops at '>' or '/>' without consuming it.
      while (true) {
        s.SkipWSL2();
        // The 16 characters reserved here cover the longest wide read below, which ends at offset
        // 15.
        s.InitializeRequiredBufferLength(16);
        // sScanForAttribute is set before each attempt and cleared after the loop, so the scanner
        // state names the attribute currently being tried.
        s.sScanForAttribute="DEST";
        // A single-character check at the second position rejects most input cheaply before the
        // wide comparison runs.
        if (*(s.pDoc+s.iScanPos+1)=='E' && ((*((long*)(s.pDoc+s.iScanPos)))^23644254530502724 | ((*((ushort*)(s.pDoc+s.iScanPos+4)))^61)) == 0L) {
          s.iScanPos+=5;
          if (bTest__9) throw new XmlScanException(Error.DuplicateAttribute,"DEST",s.iLineCount);
          // The attribute value is resolved against the enum's Constants table and the resulting
          // index is cast to the enum.
          obj.m_DEST=(SUPERVISION_CHECKPOINT__SUBTYPES_ENUM)(s.OpenXmlAttributeContext(SUPERVISION_CHECKPOINT__SUBTYPES_ENUMExtension.Constants));
          bTest__9=true;
        }
          else {
            s.sScanForAttribute="S";
            if (((*((uint*)(s.pDoc+s.iScanPos)))^3997779) == 0L) {
              s.iScanPos+=2;
              if (bTest__10) throw new XmlScanException(Error.DuplicateAttribute,"S",s.iLineCount);
              obj.m_S=s.ScanReferenceString();
              bTest__10=true;
            }
            else {
              s.sScanForAttribute="T";
              if (((*((uint*)(s.pDoc+s.iScanPos)))^3997780) == 0L) {
                s.iScanPos+=2;
                if (bTest__11) throw new XmlScanException(Error.DuplicateAttribute,"T",s.iLineCount);
                obj.m_T=s.ScanReferenceString();
                bTest__11=true;
              }
              else {
                s.sScanForAttribute="BASE";
                if (*(s.pDoc+s.iScanPos+1)=='A' && ((*((long*)(s.pDoc+s.iScanPos)))^19422129879580738 | ((*((ushort*)(s.pDoc+s.iScanPos+4)))^61)) == 0L) {
                  s.iScanPos+=5;
                  if (bTest__12) throw new XmlScanException(Error.DuplicateAttribute,"BASE",s.iLineCount);
                  obj.m_BASE=s.ScanReferenceString();
                  bTest__12=true;
                }
                else {
                  s.sScanForAttribute="BLUEPRINT-VALUE";
                  if (*(s.pDoc+s.iScanPos+1)=='L' && ((*((long*)(s.pDoc+s.iScanPos)))^19422138470236226 | ((*((long*)(s.pDoc+s.iScanPos+4)))^21955361721417808) | ((*((long*)(s.pDoc+s.iScanPos+8)))^18296242856329300) | ((*((long*)(s.pDoc+s.iScanPos+12)))^17170269937664076)) == 0L) {
                    s.iScanPos+=16;
                    if (bTest__13) throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",s.iLineCount);
                    obj.m_BLUEPRINT_VALUE=s.ScanReferenceString();
                    bTest__13=true;
                  }
                  else {
                    s.sScanForAttribute="INDEX";
                    if (*(s.pDoc+s.iScanPos+1)=='N' && ((*((long*)(s.pDoc+s.iScanPos)))^19422065455923273 | ((*((uint*)(s.pDoc+s.iScanPos+4)))^3997784)) == 0L) {
                      s.iScanPos+=6;
                      if (bTest__14) throw new XmlScanException(Error.DuplicateAttribute,"INDEX",s.iLineCount);
                      obj.m_INDEX=s.ScanReferenceString();
                      bTest__14=true;
                    }
                    else {
                      // Reaching '>' or '/>' means no more attributes. Any other text is taken as
                      // an attribute to skip.
                      if (*(s.pDoc+s.iScanPos)=='>' || *(s.pDoc+s.iScanPos)=='/' && *(s.pDoc+s.iScanPos+1)=='>') break;
                      s.SkipAttribute();
                    }
                  }
                }
              }
            }
          }
      }
      s.sScanForAttribute=null;
      // Without DEST the element is rejected with BadMixinElement, so DEST is mandatory while
      // every other attribute is optional.
      if (!bTest__9) throw new XmlScanException(Error.BadMixinElement,"ALIVE-SUPERVISIONCHECKPOINT-REF",s.iLineCount);
      bScanEndTag=true;
      // With '/>' OpenTagEndMixin decides whether content follows; when it returns false, Value
      // stays null.
      if (*(s.pDoc+s.iScanPos)=='>') s.iScanPos++;
            else bScanEndTag=s.OpenTagEndMixin();
      if (bScanEndTag) {
        string sElement=s.GetInXmlElement();
        // Value is built from the string returned by GetInXmlElement followed by the result of
        // InnerSpaceRestoreAndClose.
        obj.m_Value=sElement+s.InnerSpaceRestoreAndClose();
        s.SkipWSL2();
      }
        else s.SkipWSL2();
      return obj;
    }
  }
}
