/*
 * Reads and writes two AUTOSAR elements as XML. The first is an instance reference with optional
 * CONTEXT-R-PORT-REF and TARGET-DATA-ELEMENT-REF children and optional S and T attributes. The
 * second is a container holding a list of SHORT-NAME-FRAGMENT elements. ToXml writes through a
 * shared XmlStreamWriter and hands each child to that child's own ToXml, while FromXml wraps the
 * text in an XmlScanner and passes it to ROJ_FromXml. ROJ_FromXml reads the scanner's UTF-16
 * buffer at its cursor, keeps the expected child name on the scanner's tag stack while that child
 * is parsed, and matches a child's end tag itself when the child reports one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  #region Classes

  /// <summary>
  /// Instructions for creating a reference to an element (that may or may not yet exist).
  /// </summary>
  public partial class R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF : ARObjectBase {
    #region Properties

    /// <summary>
    /// Optional child: null means ToXml1 writes no such element, and ROJ_FromXml leaves it null
    /// when the opening tag is not found at its position.
    /// </summary>
    protected R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF         m_CONTEXT_R_PORT_REF;
    /// <summary>AUTOSAR class CONTEXT-R-PORT-REF.</summary>
    public R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF             CONTEXT_R_PORT_REF {
      get => m_CONTEXT_R_PORT_REF;
      set => m_CONTEXT_R_PORT_REF = value;
    }
    /// <summary>
    /// Optional child, written and read after CONTEXT-R-PORT-REF.
    /// </summary>
    protected R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF     m_TARGET_DATA_ELEMENT_REF;
    /// <summary>AUTOSAR class TARGET-DATA-ELEMENT-REF.</summary>
    public R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF     TARGET_DATA_ELEMENT_REF {
      get => m_TARGET_DATA_ELEMENT_REF;
      set => m_TARGET_DATA_ELEMENT_REF = value;
    }

    #endregion Properties

    #region Methods

    /// <summary>Serializes the CONTEXT-R-PORT-REF and TARGET-DATA-ELEMENT-REF attributes of class
    /// R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REF as XML.</summary>
    /// <param name="sbXml">String to append serialized XML to.</param>
    /// <param name="sTag">Tag element to be used.</param>
    /// <param name="sType">Value of xsi:type attribute. If it matches the current class, it is not
    /// added to the XML.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      MCD.AR.ErrorHandler.EH();
      ToXml1(sbXml, sTag, sType);
      // ToXml1 leaves off the trailing line break so internal callers can place it themselves;
      // this public overload adds CRLF.
      sbXml.Append('\r', '\n');
    }

    internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType) {
      // Capacity estimate: tag and bracket overhead plus eight characters per attribute character.
      // For example, a 10-character tag, S null and T of length 3 give 5+10+5+0+5+24+37+12 = 98.
      int ne = 5+sTag.Length+5+(this.m_S!=null ? this.m_S.Length*8 : 0)+5+(this.m_T!=null ? this.m_T.Length*8 : 0)+37+12;
      sbXml.ReserveCapacity((uint)ne);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller expects a different type. A parent
      // that passes this exact type name gets a plain tag.
      if (sType!="R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REF")
        sbXml.Append(" xsi:type=\"R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REF\"");
      if (this.m_S!=null) {sbXml.Append(" S=\""); sbXml.AppendXml(m_S); sbXml.Append('"');}
      if (this.m_T!=null) {sbXml.Append(" T=\""); sbXml.AppendXml(m_T); sbXml.Append('"');}
      sbXml.Append('>', '\r', '\n');
      // Children are written in the same order in which ROJ_FromXml looks for them, so output
      // reads back in one pass.
      if (this.m_CONTEXT_R_PORT_REF!=null)
        this.m_CONTEXT_R_PORT_REF.ToXml(sbXml, "CONTEXT-R-PORT-REF", "R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF");
      if (this.m_TARGET_DATA_ELEMENT_REF!=null)
        this.m_TARGET_DATA_ELEMENT_REF.ToXml(sbXml, "TARGET-DATA-ELEMENT-REF", "R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REFTARGET-DATA-ELEMENT-REF");
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>De-serializes an instance of the <see cref="R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF"/> class
    /// from XML.</summary>
    /// <param name="sXml">String containing the XML to parse.</param>
    /// <returns>The de-serialized instance.</returns>
    public static R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF FromXml(
      string sXml) {
      MCD.AR.ErrorHandler.EH();
      using (XmlScanner xs=new XmlScanner(sXml,
        "R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REF", false))
        return ROJ_FromXml(xs, out bool b);
    }

    /// <summary>
    /// Parses the attributes and children of an element whose tag name the caller has already
    /// consumed. bScanEndTag tells the caller whether a separate end tag still follows.
    /// </summary>
    internal static unsafe R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF ROJ_FromXml(XmlScanner xs, out bool bScanEndTag) {
  R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF et=new R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF();
  bool bHasS=false, bHasT=false;
  // Attribute loop: each pass handles one attribute, or stops at the end of the start tag.
  for (;;) {
    xs.SkipSpacesInText();
    xs.AssureSpace(2);
    xs.m_psyTagError="S";
    // Reads two characters at the cursor as one 32-bit value and compares it with a fixed
    // constant. On a match, the two characters are skipped and the attribute value is scanned into
    // m_S.
    if (*(UInt32 *)(xs.m_en+xs.m_dzSearch*2)==3997779U) {
      xs.m_dzSearch+= 2;
      // A repeated attribute is rejected rather than overwriting the first value.
      if (bHasS) throw new XmlScanException(Error.EH104, "S", xs.XmlTagStackPath);
      et.m_S=xs.ScanStringAttribute();
      bHasS=true;
      continue;
    }
    xs.m_psyTagError="T";
    if (*(UInt32 *)(xs.m_en+xs.m_dzSearch*2)==3997780U) {
      xs.m_dzSearch+= 2;
      if (bHasT) throw new XmlScanException(Error.EH104, "T", xs.XmlTagStackPath);
      et.m_T=xs.ScanStringAttribute();
      bHasT=true;
      continue;
    }
    // The loop ends at '>' or at the two characters '/' and '>'.
    if (*(Char *)(xs.m_en+xs.m_dzSearch*2)=='>'||(*(Char *)(xs.m_en+xs.m_dzSearch*2)=='/'&&*(Char *)(xs.m_en+(xs.m_dzSearch+1)*2)=='>'))
      break;
    // Anything unrecognised is passed to Skip and the loop tries again from the new cursor.
    xs.Skip();
  }
  xs.m_psyTagError=null;
  // After a bare '>' there is content and an end tag to come. Otherwise AttributesFinishedTagEnd
  // decides the flag.
  if (bScanEndTag=*(Char *)(xs.m_en+ xs.m_dzSearch*2)=='>') ++xs.m_dzSearch; else bScanEndTag=xs.AttributesFinishedTagEnd();
  if (bScanEndTag) {
    xs.SkipSpacesInText();
    // The expected child name is pushed on the scanner's tag stack and popped again once the child
    // has been tried, whether or not it was present.
    ++xs.m_vsc; xs.m_ls[xs.m_vsc]="CONTEXT-R-PORT-REF";
    xs.AssureSpace(20);
    // Compares the text after '<' with packed constants in 8-byte and 4-byte chunks. The
    // differences are OR-ed, so the whole is zero only when every chunk matches; IsTagNameEnd then
    // rules out a longer name sharing this prefix.
    if (*(Char  *)(xs.m_en+ xs.m_dzSearch*2)== '<' &&
        *(Char  *)(xs.m_en+(xs.m_dzSearch+1)*2)== 'C' &&
      (*(Int64 *)(xs.m_en+(xs.m_dzSearch+1)*2)- 23644233056321603l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+5)*2)- 12666734734999621l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+9)*2)- 22236866760474706l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+13)*2)- 23081141369307218l|
      (UInt32)(*(UInt32*)(xs.m_en+(xs.m_dzSearch+17)*2)- 4587589))== 0 &&
        xs.IsTagNameEnd(19)) {
      // Moves the cursor past '<' and the child's name before handing over to the child parser.
      xs.m_dzSearch+= 19;
      et.m_CONTEXT_R_PORT_REF=R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF.ROJ_FromXml(xs, out bool vr);
      // When the child reports content, its closing tag must follow here. Otherwise an
      // expected-tag error naming the child is raised.
      if (vr) {
      xs.AssureSpace(21);
      if (
      ((UInt32)(*(UInt32*)(xs.m_en+ xs.m_dzSearch*2)- 3080252)|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+2)*2)- 23644233056321603l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+6)*2)- 12666734734999621l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+10)*2)- 22236866760474706l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+14)*2)- 23081141369307218l|
      (UInt32)(*(UInt32*)(xs.m_en+(xs.m_dzSearch+18)*2)- 4587589))!=0)
        xs.RaiseExpectTag("CONTEXT-R-PORT-REF");
      xs.m_dzSearch+=20;
      // A closing tag that does not end straight away at '>' is finished by FinishAttributesOfTag.
      if (*(Char *)(xs.m_en+xs.m_dzSearch*2)=='>') ++xs.m_dzSearch; else xs.FinishAttributesOfTag();
      }}
    --xs.m_vsc;
    xs.SkipSpacesInText();
    ++xs.m_vsc; xs.m_ls[xs.m_vsc]="TARGET-DATA-ELEMENT-REF";
    xs.AssureSpace(25);
    // Same packed comparison for the second child. Because it is checked only after the first, the
    // children are recognised only in this order.
    if (*(Char  *)(xs.m_en+ xs.m_dzSearch*2)== '<' &&
        *(Char  *)(xs.m_en+(xs.m_dzSearch+1)*2)== 'T' &&
      (*(Int64 *)(xs.m_en+(xs.m_dzSearch+1)*2)- 19985075538034772l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+5)*2)- 19140491695358021l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+9)*2)- 12666653130358849l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+13)*2)- 21673869564444741l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+17)*2)- 12666734734344261l|
      (UInt32)(*(UInt32*)(xs.m_en+(xs.m_dzSearch+21)*2)- 4522066)|
      (UInt32)(*(Char  *)(xs.m_en+(xs.m_dzSearch+23)*2)- 70))== 0 &&
        xs.IsTagNameEnd(24)) {
      xs.m_dzSearch+= 24;
      et.m_TARGET_DATA_ELEMENT_REF=R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF.ROJ_FromXml(xs, out bool bb);
      if (bb) {
      xs.AssureSpace(26);
      if (
      ((UInt32)(*(UInt32*)(xs.m_en+ xs.m_dzSearch*2)- 3080252)|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+2)*2)- 19985075538034772l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+6)*2)- 19140491695358021l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+10)*2)- 12666653130358849l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+14)*2)- 21673869564444741l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+18)*2)- 12666734734344261l|
      (UInt32)(*(UInt32*)(xs.m_en+(xs.m_dzSearch+22)*2)- 4522066)|
      (UInt32)(*(Char  *)(xs.m_en+(xs.m_dzSearch+24)*2)- 70))!=0)
        xs.RaiseExpectTag("TARGET-DATA-ELEMENT-REF");
      xs.m_dzSearch+=25;
      if (*(Char *)(xs.m_en+xs.m_dzSearch*2)=='>') ++xs.m_dzSearch; else xs.FinishAttributesOfTag();
      }}
    --xs.m_vsc;
    xs.SkipSpacesInText();
  }  else  xs.SkipSpacesInText();
    // Missing children leave their fields null. The element is returned even if it had no
    // attributes or content.
    return et;
  }

    #endregion Methods
  }


  /// <summary>
  /// Fragments of short names consisting of one or more fragments.
  /// </summary>
  public partial class RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS {
    #region Properties

    /// <summary>
    /// Stays null when no fragment was read, since ROJ_FromXml creates the list only on the first
    /// match.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT>         m_SHORT_NAME_FRAGMENT;
    /// <summary>AUTOSAR class SHORT-NAME-FRAGMENT.</summary>
    public List<SHORT_NAME_FRAGMENT>             SHORT_NAME_FRAGMENT {
      get => m_SHORT_NAME_FRAGMENT;
      set => m_SHORT_NAME_FRAGMENT = value;
    }

    #endregion Properties

    #region Methods

    /// <summary>Serializes the SHORT-NAME-FRAGMENTS attributes of class
    /// RAPID-PROTOTYPING-SCENARIO+SHORT-NAME-FRAGMENTS as XML.</summary>
    /// <param name="sbXml">String to append serialized XML to.</param>
    /// <param name="sTag">Tag element to be used.</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      MCD.AR.ErrorHandler.EH();
      ToXml1(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml1(XmlStreamWriter sbXml, string sTag) {
      // Reserves room for the start tag only; fragments grow the writer as they are appended.
      int ne = 5+sTag.Length;
      sbXml.ReserveCapacity((uint)ne);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
  // A null list writes an empty element, and null entries inside the list are skipped.
  if (this.m_SHORT_NAME_FRAGMENT!=null) {
    foreach (SHORT_NAME_FRAGMENT co in this.m_SHORT_NAME_FRAGMENT)
      if (co!=null)
        co.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
  }
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>De-serializes an instance of the <see cref="RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS"/> class
    /// from XML.</summary>
    /// <param name="sXml">String containing the XML to parse.</param>
    /// <returns>The de-serialized instance.</returns>
    public static RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS FromXml(
      string sXml) {
      MCD.AR.ErrorHandler.EH();
      using (XmlScanner xs=new XmlScanner(sXml,
        "SHORT-NAME-FRAGMENTS", false))
        return ROJ_FromXml(xs, out bool b);
    }

    /// <summary>
    /// Reads consecutive SHORT-NAME-FRAGMENT children until the text at the cursor is anything
    /// else. It takes no attributes of its own.
    /// </summary>
    internal static unsafe RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS ROJ_FromXml(XmlScanner xs, out bool bScanEndTag) {
  RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS et=new RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS();
  bScanEndTag=true;
  // A bare '>' means content follows. Otherwise FinishTagStart finishes the start tag and decides
  // whether an end tag must still be scanned.
  if (*(Char *)(xs.m_en+xs.m_dzSearch*2)=='>') ++xs.m_dzSearch; else bScanEndTag=xs.FinishTagStart();
  if (bScanEndTag) {
    ++xs.m_vsc; xs.m_ls[xs.m_vsc]="SHORT-NAME-FRAGMENT";
    for (;;) {
    xs.SkipSpacesInText();
    xs.AssureSpace(21);
    // Any mismatch in the leading characters, the packed name chunks or the name end stops the
    // loop. This leaves the cursor at the first non-fragment content for the caller.
    if (*(Char  *)(xs.m_en+ xs.m_dzSearch*2)!= '<' ||
        *(Char  *)(xs.m_en+(xs.m_dzSearch+1)*2)!= 'S' ||
      (*(Int64 *)(xs.m_en+(xs.m_dzSearch+1)*2)- 23081287397408851l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+5)*2)- 18296208496590932l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+9)*2)- 19703441647796301l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+13)*2)- 21673878153658450l|
      (UInt32)(*(UInt32*)(xs.m_en+(xs.m_dzSearch+17)*2)- 5111877)|
      (UInt32)(*(Char  *)(xs.m_en+(xs.m_dzSearch+19)*2)- 84))!=0 ||
        !xs.IsTagNameEnd(20))
        break;
      // Steps past '<' and the fragment name before the fragment parser runs.
      xs.m_dzSearch+=20;
      if (et.m_SHORT_NAME_FRAGMENT==null) et.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
      // Each parsed fragment is appended in document order.
      et.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ROJ_FromXml(xs, out bool bb));
      if (bb) {
      xs.AssureSpace(22);
      // The fragment's closing tag is required whenever its parser reports content. A mismatch
      // raises an expected-tag error naming SHORT-NAME-FRAGMENT.
      if (
      ((UInt32)(*(UInt32*)(xs.m_en+ xs.m_dzSearch*2)- 3080252)|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+2)*2)- 23081287397408851l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+6)*2)- 18296208496590932l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+10)*2)- 19703441647796301l|
       *(Int64 *)(xs.m_en+(xs.m_dzSearch+14)*2)- 21673878153658450l|
      (UInt32)(*(UInt32*)(xs.m_en+(xs.m_dzSearch+18)*2)- 5111877)|
      (UInt32)(*(Char  *)(xs.m_en+(xs.m_dzSearch+20)*2)- 84))!=0)
        xs.RaiseExpectTag("SHORT-NAME-FRAGMENT");
      xs.m_dzSearch+=21;
      if (*(Char *)(xs.m_en+xs.m_dzSearch*2)=='>') ++xs.m_dzSearch; else xs.FinishAttributesOfTag();
      }
  }
  // Trims spare capacity left by Add, since no more fragments are appended once parsing ends.
  if (et.m_SHORT_NAME_FRAGMENT!=null) et.m_SHORT_NAME_FRAGMENT.TrimExcess();
    // Pops the SHORT-NAME-FRAGMENT entry pushed before the loop.
    --xs.m_vsc;
    xs.SkipSpacesInText();
  }  else  xs.SkipSpacesInText();
    return et;
  }

    #endregion Methods
  }
  #endregion Classes
}
