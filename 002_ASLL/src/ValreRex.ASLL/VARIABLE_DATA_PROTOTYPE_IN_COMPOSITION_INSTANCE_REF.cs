/*
 * Holds one instance reference, made of a list of CONTEXT-SW-COMPONENT-PROTOTYPE-REF children and
 * an optional CONTEXT-PORT-PROTOTYPE-REF, TARGET-VARIABLE-DATA-PROTOTYPE-REF and VARIATION-POINT,
 * and converts it to and from XML. Writing goes from ToXml to InternalToXml, which emits the start
 * tag with optional xsi:type, S and T attributes, then each non-null child through its own ToXml
 * in one fixed order. Reading goes from FromXml to InternalFromXml, which reads the S and T
 * attributes, matches child start tags by comparing 16-bit input units two at a time, and hands
 * each child to that type's InternalFromXml. The scanner's index, tag stack and depth are shared
 * state: each parser starts right after its element name and leaves the index at its own closing
 * tag or past its self-closing end. Both public entry points call VToolbox.INSTANCE.require()
 * first, and the internal methods do not.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF : ARObjectBase
  {
    public VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF()
    {
    }

    /// <summary>
    /// Stays null until the parser meets the first such child, so an instance with no such children
    /// has a null list rather than an empty one; null entries in the list are skipped when writing.
    /// </summary>
    protected List<VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
    /// <summary>
    /// Each of these single children is optional: null means the element is neither written nor was
    /// found, and the parser reads at most one of each.
    /// </summary>
    protected VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF m_CONTEXT_PORT_PROTOTYPE_REF;
    protected VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF m_TARGET_VARIABLE_DATA_PROTOTYPE_REF;
    protected VARIATION_POINT m_VARIATION_POINT;

    public List<VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> CONTEXT_SW_COMPONENT_PROTOTYPE_REF 
    { 
      get => m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;       
      set => m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = value;
    }

    public VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF CONTEXT_PORT_PROTOTYPE_REF 
    { 
      get => m_CONTEXT_PORT_PROTOTYPE_REF;       
      set => m_CONTEXT_PORT_PROTOTYPE_REF = value;
    }

    public VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF TARGET_VARIABLE_DATA_PROTOTYPE_REF 
    { 
      get => m_TARGET_VARIABLE_DATA_PROTOTYPE_REF;       
      set => m_TARGET_VARIABLE_DATA_PROTOTYPE_REF = value;
    }

    public VARIATION_POINT VARIATION_POINT 
    { 
      get => m_VARIATION_POINT;       
      set => m_VARIATION_POINT = value;
    }

    /// <summary>
    /// sTag is the element name to write; sType is the type name the caller expects at this
    /// position and only decides whether an xsi:type attribute is needed.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Called here and not in InternalToXml, so callers of the internal method rely on it having
      // run already.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      this.InternalToXml(sbXml, sTag, sType);
      // The line break follows the closing tag, so the next sibling written by a parent starts on
      // a new line.
      sbXml.WriteString("\r\n");
    }

    internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The reserved size is an estimate from the tag and attribute lengths; for example a
      // 10-character tag, S null and a 4-character T give 15 + 5 + 37 + 63 = 120.
      int SizeLen = 5 + sTag.Length;
      SizeLen += 5 + (m_S == null ? 0 : m_S.Length * 8);
      SizeLen += 5 + (m_T == null ? 0 : m_T.Length * 8);
      SizeLen += 51 + 12; //guess the len
      sbXml.AssureSize((uint)SizeLen);
      sbXml.WriteChar('<');
      sbXml.WriteString(sTag);
      // The type attribute is written only when the caller's expected type differs from this
      // element's own type name; when they match, the tag alone identifies the type.
      if (sType != "VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REF") { sbXml.WriteString(" xsi:type=\"VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REF\""); }
      // A null attribute is omitted entirely rather than written as empty; a present value goes
      // through XmlEncode between the quotes.
      if (m_S != null) { sbXml.WriteString(" S=\""); sbXml.XmlEncode(m_S); sbXml.WriteChar('"'); }
      if (m_T != null) { sbXml.WriteString(" T=\""); sbXml.XmlEncode(m_T); sbXml.WriteChar('"'); }
      sbXml.WriteString(">\r\n");
      // Children are written in the same order InternalFromXml expects them, because the parser
      // reads each kind only at its fixed position and does not search ahead.
      if (m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null) { foreach (VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF o in m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF) { if (o != null) { o.ToXml(sbXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", "VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF"); } } }
      if (m_CONTEXT_PORT_PROTOTYPE_REF != null) { m_CONTEXT_PORT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-PORT-PROTOTYPE-REF", "VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REFCONTEXT-PORT-PROTOTYPE-REF"); }
      if (m_TARGET_VARIABLE_DATA_PROTOTYPE_REF != null) { m_TARGET_VARIABLE_DATA_PROTOTYPE_REF.ToXml(sbXml, "TARGET-VARIABLE-DATA-PROTOTYPE-REF", "VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REFTARGET-VARIABLE-DATA-PROTOTYPE-REF"); }
      if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
      // Written only after every child, so the element's closing markup follows its whole content.
      sbXml.WriteMetaTag(sTag);
    }

    /// <summary>
    /// Parses a complete string whose root element is expected to be this element; the end-tag flag
    /// from the internal parse is not used here.
    /// </summary>
    public static VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The using block disposes the scanner even when parsing throws an XmlScanException.
      using (XmlScanner xs = new XmlScanner(sXml, "VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REF", false))
      {
        return InternalFromXml(xs, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Precondition: the scanner index sits just past this element's name, before any attributes.
    /// On return, bScanEndTag is true when the caller must still match this element's closing tag,
    /// with the index left on it, and false when the tag was self-closing.
    /// </summary>
    internal static unsafe VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF InternalFromXml(XmlScanner xs, out bool bScanEndTag)
    {
      VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF o = new VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF();
      // These flags let a second S or second T attribute be detected and rejected instead of
      // silently overwriting the first value.
      bool bAdd_S = false;
      bool bAdd_T = false;
      while (true)
      {
        xs.SkipWhiteSpace();
        // Two units are made available first because each test below reads the current unit and
        // the one after it.
        xs.AssureInput(2);
        xs.m_sAttributeName = "S";
        // The current unit fills the low 16 bits and the next one the high 16 bits, so one 32-bit
        // comparison checks the two-unit sequence named in the trailing comment.
        if ((xs.m_pInput[xs.m_uIndex] | xs.m_pInput[xs.m_uIndex + 1] << 16) == 0x003d0053) //  S=
        {
          xs.m_uIndex += 2;
          // A repeated attribute throws with the current XML line number for the error message.
          if (bAdd_S) { throw new XmlScanException(Error.AttributeDouble, "S", xs.m_uXmlLine); }
          o.m_S = xs.Scan_AttributeValue_CData();
          bAdd_S = true;
          continue;
        }
        xs.m_sAttributeName = "T";
        if ((xs.m_pInput[xs.m_uIndex] | xs.m_pInput[xs.m_uIndex + 1] << 16) == 0x003d0054) //  T=
        {
          xs.m_uIndex += 2;
          if (bAdd_T) { throw new XmlScanException(Error.AttributeDouble, "T", xs.m_uXmlLine); }
          o.m_T = xs.Scan_AttributeValue_CData();
          bAdd_T = true;
          continue;
        }
        // Both ways of ending the start tag leave the loop without consuming anything; the
        // decision on how to consume them follows after the loop.
        if (xs.m_pInput[xs.m_uIndex] == 0x003e ) //  >
        {
          break;
        }
        if (xs.m_pInput[xs.m_uIndex] == 0x002f && xs.m_pInput[xs.m_uIndex + 1] == 0x003e) //  />
        {
          break;
        }
        // Any other text at this position, such as an attribute name other than S or T, goes to
        // ErrorUnknownAttribute.
        xs.ErrorUnknownAttribute();
      }
      // Cleared once attribute parsing is finished, since child elements are parsed next.
      xs.m_sAttributeName = null;
      // Assumed true for a plain '>' end, meaning content and a closing tag follow.
      bScanEndTag = true;
      // Only a plain '>' is consumed directly; the other case, the self-closing "/>", is left to
      // Scan_Tag_End, whose result replaces the flag.
      if (xs.m_pInput[xs.m_uIndex] ==  0x003e  /* > */) { xs.m_uIndex += 1; }
      else
      {
        bScanEndTag = xs.Scan_Tag_End();
      }
      // Children are read only when the start tag was not self-closing; otherwise the object keeps
      // only its attributes.
      if (bScanEndTag)
      {
        // Before each child section the depth is raised and the tag-stack slot at that depth holds
        // the name of the child being looked for.
        xs.m_iParentTags += 1;
        xs.m_asTagStack[xs.m_iParentTags] = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
        while (true)
        {
          xs.SkipWhiteSpace();
          // 36 units are needed: 35 compared directly ('<' plus the 34-character name) and one
          // more at offset 35 for the IsEqual check.
          xs.AssureInput(36);
          if ((xs.m_pInput[xs.m_uIndex] | xs.m_pInput[xs.m_uIndex + 1] << 16) == 0x0043003c  //   <CONTEXT-SW-COMPONENT-PROTOTYPE-REF
            && (xs.m_pInput[xs.m_uIndex + 2] | xs.m_pInput[xs.m_uIndex + 3] << 16) == 0x004e004f
            && (xs.m_pInput[xs.m_uIndex + 4] | xs.m_pInput[xs.m_uIndex + 5] << 16) == 0x00450054
            && (xs.m_pInput[xs.m_uIndex + 6] | xs.m_pInput[xs.m_uIndex + 7] << 16) == 0x00540058
            && (xs.m_pInput[xs.m_uIndex + 8] | xs.m_pInput[xs.m_uIndex + 9] << 16) == 0x0053002d
            && (xs.m_pInput[xs.m_uIndex + 10] | xs.m_pInput[xs.m_uIndex + 11] << 16) == 0x002d0057
            && (xs.m_pInput[xs.m_uIndex + 12] | xs.m_pInput[xs.m_uIndex + 13] << 16) == 0x004f0043
            && (xs.m_pInput[xs.m_uIndex + 14] | xs.m_pInput[xs.m_uIndex + 15] << 16) == 0x0050004d
            && (xs.m_pInput[xs.m_uIndex + 16] | xs.m_pInput[xs.m_uIndex + 17] << 16) == 0x004e004f
            && (xs.m_pInput[xs.m_uIndex + 18] | xs.m_pInput[xs.m_uIndex + 19] << 16) == 0x004e0045
            && (xs.m_pInput[xs.m_uIndex + 20] | xs.m_pInput[xs.m_uIndex + 21] << 16) == 0x002d0054
            && (xs.m_pInput[xs.m_uIndex + 22] | xs.m_pInput[xs.m_uIndex + 23] << 16) == 0x00520050
            && (xs.m_pInput[xs.m_uIndex + 24] | xs.m_pInput[xs.m_uIndex + 25] << 16) == 0x0054004f
            && (xs.m_pInput[xs.m_uIndex + 26] | xs.m_pInput[xs.m_uIndex + 27] << 16) == 0x0054004f
            && (xs.m_pInput[xs.m_uIndex + 28] | xs.m_pInput[xs.m_uIndex + 29] << 16) == 0x00500059
            && (xs.m_pInput[xs.m_uIndex + 30] | xs.m_pInput[xs.m_uIndex + 31] << 16) == 0x002d0045
            && (xs.m_pInput[xs.m_uIndex + 32] | xs.m_pInput[xs.m_uIndex + 33] << 16) == 0x00450052
            && xs.m_pInput[xs.m_uIndex + 34] == 0x0046
            && xs.IsEqual(35u))
          {
            // 37 - 1 - 1 = 35 skips '<' and the 34 name characters, so the index lands just after
            // the name, where the child's attribute loop expects to start.
            xs.m_uIndex += 37 - 1 - 1;
            // The list is created lazily on the first match, which is why it stays null when no
            // such child is present.
            if (o.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF == null) { o.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = new List<VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF>(); }
            bool bScanEndChild;
            o.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.Add(VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.InternalFromXml(xs, out bScanEndChild));
            // False means the child was self-closing, so there is no closing tag to match here.
            if (bScanEndChild)
            {
              // 37 units cover the 36-unit closing tag text ("</" plus the 34-character name) and
              // the '>' read right after it.
              xs.AssureInput(37);
              if ((xs.m_pInput[xs.m_uIndex] | xs.m_pInput[xs.m_uIndex + 1] << 16) != 0x002f003c  //   </CONTEXT-SW-COMPONENT-PROTOTYPE-REF
                || (xs.m_pInput[xs.m_uIndex + 2] | xs.m_pInput[xs.m_uIndex + 3] << 16) != 0x004f0043
                || (xs.m_pInput[xs.m_uIndex + 4] | xs.m_pInput[xs.m_uIndex + 5] << 16) != 0x0054004e
                || (xs.m_pInput[xs.m_uIndex + 6] | xs.m_pInput[xs.m_uIndex + 7] << 16) != 0x00580045
                || (xs.m_pInput[xs.m_uIndex + 8] | xs.m_pInput[xs.m_uIndex + 9] << 16) != 0x002d0054
                || (xs.m_pInput[xs.m_uIndex + 10] | xs.m_pInput[xs.m_uIndex + 11] << 16) != 0x00570053
                || (xs.m_pInput[xs.m_uIndex + 12] | xs.m_pInput[xs.m_uIndex + 13] << 16) != 0x0043002d
                || (xs.m_pInput[xs.m_uIndex + 14] | xs.m_pInput[xs.m_uIndex + 15] << 16) != 0x004d004f
                || (xs.m_pInput[xs.m_uIndex + 16] | xs.m_pInput[xs.m_uIndex + 17] << 16) != 0x004f0050
                || (xs.m_pInput[xs.m_uIndex + 18] | xs.m_pInput[xs.m_uIndex + 19] << 16) != 0x0045004e
                || (xs.m_pInput[xs.m_uIndex + 20] | xs.m_pInput[xs.m_uIndex + 21] << 16) != 0x0054004e
                || (xs.m_pInput[xs.m_uIndex + 22] | xs.m_pInput[xs.m_uIndex + 23] << 16) != 0x0050002d
                || (xs.m_pInput[xs.m_uIndex + 24] | xs.m_pInput[xs.m_uIndex + 25] << 16) != 0x004f0052
                || (xs.m_pInput[xs.m_uIndex + 26] | xs.m_pInput[xs.m_uIndex + 27] << 16) != 0x004f0054
                || (xs.m_pInput[xs.m_uIndex + 28] | xs.m_pInput[xs.m_uIndex + 29] << 16) != 0x00590054
                || (xs.m_pInput[xs.m_uIndex + 30] | xs.m_pInput[xs.m_uIndex + 31] << 16) != 0x00450050
                || (xs.m_pInput[xs.m_uIndex + 32] | xs.m_pInput[xs.m_uIndex + 33] << 16) != 0x0052002d
                || (xs.m_pInput[xs.m_uIndex + 34] | xs.m_pInput[xs.m_uIndex + 35] << 16) != 0x00460045)
              {
                // Reached when the text at the index is not this child's closing tag, for example
                // when a different element closes.
                xs.ErrorCloseTagMismatch("CONTEXT-SW-COMPONENT-PROTOTYPE-REF");
              }
              xs.m_uIndex += 36;
              // A '>' directly after the closing name is consumed; anything else there goes to
              // Scan_Tag_End_Fail.
              if (xs.m_pInput[xs.m_uIndex] ==  0x003e  /* > */) { xs.m_uIndex += 1; }
              else
              {
                xs.Scan_Tag_End_Fail();
              }
            }
          }
          else
          {
            // The first start tag that is not this child ends the repeated list; it is not
            // consumed and is tested against the next child kind.
            break;
          }
        }
        // Shrinks the list's capacity to its element count once no more entries can be added.
        if (o.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null) { o.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.TrimExcess(); }
        // The depth drops back to this element while whitespace between children is skipped, then
        // rises again with the next child's name.
        xs.m_iParentTags -= 1;
        xs.SkipWhiteSpace();
        xs.m_iParentTags += 1;
        xs.m_asTagStack[xs.m_iParentTags] = "CONTEXT-PORT-PROTOTYPE-REF";
        // 28 units: '<', the 26-character name, and the unit at offset 27 tested by IsEqual.
        xs.AssureInput(28);
        // A single test, not a loop: at most one such child is read, and a second occurrence is
        // left unconsumed at the index.
        if ((xs.m_pInput[xs.m_uIndex] | xs.m_pInput[xs.m_uIndex + 1] << 16) == 0x0043003c  //   <CONTEXT-PORT-PROTOTYPE-REF
          && (xs.m_pInput[xs.m_uIndex + 2] | xs.m_pInput[xs.m_uIndex + 3] << 16) == 0x004e004f
          && (xs.m_pInput[xs.m_uIndex + 4] | xs.m_pInput[xs.m_uIndex + 5] << 16) == 0x00450054
          && (xs.m_pInput[xs.m_uIndex + 6] | xs.m_pInput[xs.m_uIndex + 7] << 16) == 0x00540058
          && (xs.m_pInput[xs.m_uIndex + 8] | xs.m_pInput[xs.m_uIndex + 9] << 16) == 0x0050002d
          && (xs.m_pInput[xs.m_uIndex + 10] | xs.m_pInput[xs.m_uIndex + 11] << 16) == 0x0052004f
          && (xs.m_pInput[xs.m_uIndex + 12] | xs.m_pInput[xs.m_uIndex + 13] << 16) == 0x002d0054
          && (xs.m_pInput[xs.m_uIndex + 14] | xs.m_pInput[xs.m_uIndex + 15] << 16) == 0x00520050
          && (xs.m_pInput[xs.m_uIndex + 16] | xs.m_pInput[xs.m_uIndex + 17] << 16) == 0x0054004f
          && (xs.m_pInput[xs.m_uIndex + 18] | xs.m_pInput[xs.m_uIndex + 19] << 16) == 0x0054004f
          && (xs.m_pInput[xs.m_uIndex + 20] | xs.m_pInput[xs.m_uIndex + 21] << 16) == 0x00500059
          && (xs.m_pInput[xs.m_uIndex + 22] | xs.m_pInput[xs.m_uIndex + 23] << 16) == 0x002d0045
          && (xs.m_pInput[xs.m_uIndex + 24] | xs.m_pInput[xs.m_uIndex + 25] << 16) == 0x00450052
          && xs.m_pInput[xs.m_uIndex + 26] == 0x0046
          && xs.IsEqual(27u))
        {
          // 29 - 1 - 1 = 27 skips '<' and the 26 name characters, leaving the index just after the
          // name.
          xs.m_uIndex += 29 - 1 - 1;
          bool bScanEndChild;
          o.m_CONTEXT_PORT_PROTOTYPE_REF = VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF.InternalFromXml(xs, out bScanEndChild);
          if (bScanEndChild)
          {
            // 29 units: "</" plus the 26-character name makes 28, plus the '>' read after it.
            xs.AssureInput(29);
            if ((xs.m_pInput[xs.m_uIndex] | xs.m_pInput[xs.m_uIndex + 1] << 16) != 0x002f003c  //   </CONTEXT-PORT-PROTOTYPE-REF
              || (xs.m_pInput[xs.m_uIndex + 2] | xs.m_pInput[xs.m_uIndex + 3] << 16) != 0x004f0043
              || (xs.m_pInput[xs.m_uIndex + 4] | xs.m_pInput[xs.m_uIndex + 5] << 16) != 0x0054004e
              || (xs.m_pInput[xs.m_uIndex + 6] | xs.m_pInput[xs.m_uIndex + 7] << 16) != 0x00580045
              || (xs.m_pInput[xs.m_uIndex + 8] | xs.m_pInput[xs.m_uIndex + 9] << 16) != 0x002d0054
              || (xs.m_pInput[xs.m_uIndex + 10] | xs.m_pInput[xs.m_uIndex + 11] << 16) != 0x004f0050
              || (xs.m_pInput[xs.m_uIndex + 12] | xs.m_pInput[xs.m_uIndex + 13] << 16) != 0x00540052
              || (xs.m_pInput[xs.m_uIndex + 14] | xs.m_pInput[xs.m_uIndex + 15] << 16) != 0x0050002d
              || (xs.m_pInput[xs.m_uIndex + 16] | xs.m_pInput[xs.m_uIndex + 17] << 16) != 0x004f0052
              || (xs.m_pInput[xs.m_uIndex + 18] | xs.m_pInput[xs.m_uIndex + 19] << 16) != 0x004f0054
              || (xs.m_pInput[xs.m_uIndex + 20] | xs.m_pInput[xs.m_uIndex + 21] << 16) != 0x00590054
              || (xs.m_pInput[xs.m_uIndex + 22] | xs.m_pInput[xs.m_uIndex + 23] << 16) != 0x00450050
              || (xs.m_pInput[xs.m_uIndex + 24] | xs.m_pInput[xs.m_uIndex + 25] << 16) != 0x0052002d
              || (xs.m_pInput[xs.m_uIndex + 26] | xs.m_pInput[xs.m_uIndex + 27] << 16) != 0x00460045)
            {
              xs.ErrorCloseTagMismatch("CONTEXT-PORT-PROTOTYPE-REF");
            }
            xs.m_uIndex += 28;
            if (xs.m_pInput[xs.m_uIndex] ==  0x003e  /* > */) { xs.m_uIndex += 1; }
            else
            {
              xs.Scan_Tag_End_Fail();
            }
          }
        }
        // Same depth drop, whitespace skip and push as before, now for the target child that may
        // only follow the context children.
        xs.m_iParentTags -= 1;
        xs.SkipWhiteSpace();
        xs.m_iParentTags += 1;
        xs.m_asTagStack[xs.m_iParentTags] = "TARGET-VARIABLE-DATA-PROTOTYPE-REF";
        // 36 units: '<' plus the 34-character name, plus the unit at offset 35 tested by IsEqual.
        xs.AssureInput(36);
        if ((xs.m_pInput[xs.m_uIndex] | xs.m_pInput[xs.m_uIndex + 1] << 16) == 0x0054003c  //   <TARGET-VARIABLE-DATA-PROTOTYPE-REF
          && (xs.m_pInput[xs.m_uIndex + 2] | xs.m_pInput[xs.m_uIndex + 3] << 16) == 0x00520041
          && (xs.m_pInput[xs.m_uIndex + 4] | xs.m_pInput[xs.m_uIndex + 5] << 16) == 0x00450047
          && (xs.m_pInput[xs.m_uIndex + 6] | xs.m_pInput[xs.m_uIndex + 7] << 16) == 0x002d0054
          && (xs.m_pInput[xs.m_uIndex + 8] | xs.m_pInput[xs.m_uIndex + 9] << 16) == 0x00410056
          && (xs.m_pInput[xs.m_uIndex + 10] | xs.m_pInput[xs.m_uIndex + 11] << 16) == 0x00490052
          && (xs.m_pInput[xs.m_uIndex + 12] | xs.m_pInput[xs.m_uIndex + 13] << 16) == 0x00420041
          && (xs.m_pInput[xs.m_uIndex + 14] | xs.m_pInput[xs.m_uIndex + 15] << 16) == 0x0045004c
          && (xs.m_pInput[xs.m_uIndex + 16] | xs.m_pInput[xs.m_uIndex + 17] << 16) == 0x0044002d
          && (xs.m_pInput[xs.m_uIndex + 18] | xs.m_pInput[xs.m_uIndex + 19] << 16) == 0x00540041
          && (xs.m_pInput[xs.m_uIndex + 20] | xs.m_pInput[xs.m_uIndex + 21] << 16) == 0x002d0041
          && (xs.m_pInput[xs.m_uIndex + 22] | xs.m_pInput[xs.m_uIndex + 23] << 16) == 0x00520050
          && (xs.m_pInput[xs.m_uIndex + 24] | xs.m_pInput[xs.m_uIndex + 25] << 16) == 0x0054004f
          && (xs.m_pInput[xs.m_uIndex + 26] | xs.m_pInput[xs.m_uIndex + 27] << 16) == 0x0054004f
          && (xs.m_pInput[xs.m_uIndex + 28] | xs.m_pInput[xs.m_uIndex + 29] << 16) == 0x00500059
          && (xs.m_pInput[xs.m_uIndex + 30] | xs.m_pInput[xs.m_uIndex + 31] << 16) == 0x002d0045
          && (xs.m_pInput[xs.m_uIndex + 32] | xs.m_pInput[xs.m_uIndex + 33] << 16) == 0x00450052
          && xs.m_pInput[xs.m_uIndex + 34] == 0x0046
          && xs.IsEqual(35u))
        {
          // 37 - 1 - 1 = 35, the same skip as for the first child because both names have 34
          // characters.
          xs.m_uIndex += 37 - 1 - 1;
          bool bScanEndChild;
          o.m_TARGET_VARIABLE_DATA_PROTOTYPE_REF = VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF.InternalFromXml(xs, out bScanEndChild);
          if (bScanEndChild)
          {
            // 37 units: "</" plus the 34-character name makes 36, plus the following '>'.
            xs.AssureInput(37);
            if ((xs.m_pInput[xs.m_uIndex] | xs.m_pInput[xs.m_uIndex + 1] << 16) != 0x002f003c  //   </TARGET-VARIABLE-DATA-PROTOTYPE-REF
              || (xs.m_pInput[xs.m_uIndex + 2] | xs.m_pInput[xs.m_uIndex + 3] << 16) != 0x00410054
              || (xs.m_pInput[xs.m_uIndex + 4] | xs.m_pInput[xs.m_uIndex + 5] << 16) != 0x00470052
              || (xs.m_pInput[xs.m_uIndex + 6] | xs.m_pInput[xs.m_uIndex + 7] << 16) != 0x00540045
              || (xs.m_pInput[xs.m_uIndex + 8] | xs.m_pInput[xs.m_uIndex + 9] << 16) != 0x0056002d
              || (xs.m_pInput[xs.m_uIndex + 10] | xs.m_pInput[xs.m_uIndex + 11] << 16) != 0x00520041
              || (xs.m_pInput[xs.m_uIndex + 12] | xs.m_pInput[xs.m_uIndex + 13] << 16) != 0x00410049
              || (xs.m_pInput[xs.m_uIndex + 14] | xs.m_pInput[xs.m_uIndex + 15] << 16) != 0x004c0042
              || (xs.m_pInput[xs.m_uIndex + 16] | xs.m_pInput[xs.m_uIndex + 17] << 16) != 0x002d0045
              || (xs.m_pInput[xs.m_uIndex + 18] | xs.m_pInput[xs.m_uIndex + 19] << 16) != 0x00410044
              || (xs.m_pInput[xs.m_uIndex + 20] | xs.m_pInput[xs.m_uIndex + 21] << 16) != 0x00410054
              || (xs.m_pInput[xs.m_uIndex + 22] | xs.m_pInput[xs.m_uIndex + 23] << 16) != 0x0050002d
              || (xs.m_pInput[xs.m_uIndex + 24] | xs.m_pInput[xs.m_uIndex + 25] << 16) != 0x004f0052
              || (xs.m_pInput[xs.m_uIndex + 26] | xs.m_pInput[xs.m_uIndex + 27] << 16) != 0x004f0054
              || (xs.m_pInput[xs.m_uIndex + 28] | xs.m_pInput[xs.m_uIndex + 29] << 16) != 0x00590054
              || (xs.m_pInput[xs.m_uIndex + 30] | xs.m_pInput[xs.m_uIndex + 31] << 16) != 0x00450050
              || (xs.m_pInput[xs.m_uIndex + 32] | xs.m_pInput[xs.m_uIndex + 33] << 16) != 0x0052002d
              || (xs.m_pInput[xs.m_uIndex + 34] | xs.m_pInput[xs.m_uIndex + 35] << 16) != 0x00460045)
            {
              xs.ErrorCloseTagMismatch("TARGET-VARIABLE-DATA-PROTOTYPE-REF");
            }
            xs.m_uIndex += 36;
            if (xs.m_pInput[xs.m_uIndex] ==  0x003e  /* > */) { xs.m_uIndex += 1; }
            else
            {
              xs.Scan_Tag_End_Fail();
            }
          }
        }
        xs.m_iParentTags -= 1;
        xs.SkipWhiteSpace();
        xs.m_iParentTags += 1;
        xs.m_asTagStack[xs.m_iParentTags] = "VARIATION-POINT";
        // 17 units: '<' plus the 15-character name, plus the unit at offset 16 tested by IsEqual.
        xs.AssureInput(17);
        if ((xs.m_pInput[xs.m_uIndex] | xs.m_pInput[xs.m_uIndex + 1] << 16) == 0x0056003c  //   <VARIATION-POINT
          && (xs.m_pInput[xs.m_uIndex + 2] | xs.m_pInput[xs.m_uIndex + 3] << 16) == 0x00520041
          && (xs.m_pInput[xs.m_uIndex + 4] | xs.m_pInput[xs.m_uIndex + 5] << 16) == 0x00410049
          && (xs.m_pInput[xs.m_uIndex + 6] | xs.m_pInput[xs.m_uIndex + 7] << 16) == 0x00490054
          && (xs.m_pInput[xs.m_uIndex + 8] | xs.m_pInput[xs.m_uIndex + 9] << 16) == 0x004e004f
          && (xs.m_pInput[xs.m_uIndex + 10] | xs.m_pInput[xs.m_uIndex + 11] << 16) == 0x0050002d
          && (xs.m_pInput[xs.m_uIndex + 12] | xs.m_pInput[xs.m_uIndex + 13] << 16) == 0x0049004f
          && (xs.m_pInput[xs.m_uIndex + 14] | xs.m_pInput[xs.m_uIndex + 15] << 16) == 0x0054004e
          && xs.IsEqual(16u))
        {
          // 18 - 1 - 1 = 16 skips '<' and the 15 name characters.
          xs.m_uIndex += 18 - 1 - 1;
          bool bScanEndChild;
          o.m_VARIATION_POINT = VARIATION_POINT.InternalFromXml(xs, out bScanEndChild);
          if (bScanEndChild)
          {
            // 18 units: "</" plus the 15-character name makes 17, plus the following '>'.
            xs.AssureInput(18);
            if ((xs.m_pInput[xs.m_uIndex] | xs.m_pInput[xs.m_uIndex + 1] << 16) != 0x002f003c  //   </VARIATION-POINT
              || (xs.m_pInput[xs.m_uIndex + 2] | xs.m_pInput[xs.m_uIndex + 3] << 16) != 0x00410056
              || (xs.m_pInput[xs.m_uIndex + 4] | xs.m_pInput[xs.m_uIndex + 5] << 16) != 0x00490052
              || (xs.m_pInput[xs.m_uIndex + 6] | xs.m_pInput[xs.m_uIndex + 7] << 16) != 0x00540041
              || (xs.m_pInput[xs.m_uIndex + 8] | xs.m_pInput[xs.m_uIndex + 9] << 16) != 0x004f0049
              || (xs.m_pInput[xs.m_uIndex + 10] | xs.m_pInput[xs.m_uIndex + 11] << 16) != 0x002d004e
              || (xs.m_pInput[xs.m_uIndex + 12] | xs.m_pInput[xs.m_uIndex + 13] << 16) != 0x004f0050
              || (xs.m_pInput[xs.m_uIndex + 14] | xs.m_pInput[xs.m_uIndex + 15] << 16) != 0x004e0049
              || xs.m_pInput[xs.m_uIndex + 16] != 0x0054)
            {
              xs.ErrorCloseTagMismatch("VARIATION-POINT");
            }
            xs.m_uIndex += 17;
            if (xs.m_pInput[xs.m_uIndex] ==  0x003e  /* > */) { xs.m_uIndex += 1; }
            else
            {
              xs.Scan_Tag_End_Fail();
            }
          }
        }
        // The final pop restores this element's depth, and the whitespace skip leaves the index on
        // this element's closing tag, which the caller checks because bScanEndTag is true.
        xs.m_iParentTags -= 1;
        xs.SkipWhiteSpace();
      }
      else
      {
        // For a self-closing element only trailing whitespace is skipped before returning to the
        // caller.
        xs.SkipWhiteSpace();
      }

      // Children that were absent or out of order stay null in the returned object; an
      // out-of-order element remains unconsumed at the scanner index.
      return o;
    }
  }
}
