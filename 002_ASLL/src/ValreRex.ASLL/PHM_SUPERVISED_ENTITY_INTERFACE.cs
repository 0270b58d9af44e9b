/*
 * Converts a PHM supervised entity interface element between its object form and XML text. ToXml
 * writes an opening tag with the optional S, T and UUID attributes, then each non-null child
 * element in a fixed order, then the closing tag. FromXml reads those attributes in any order,
 * then tests for each child once, in that same order, and assigns each one it finds to the
 * matching field. The m_S, m_T, m_UUID and several child fields such as m_SHORT_NAME and
 * m_LONG_NAME are not declared here and come from the ARATPBluePrint base. A null field means the
 * element is absent: the writer skips it and the reader leaves it null when the tag is not there.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_SUPERVISED_ENTITY_INTERFACE;
using static ValreRex.Xml.Dialects.File_PHM_SUPERVISED_ENTITY_INTERFACE.DTrace;
namespace ValreRex.ASLL {
  using System;
  using System.Runtime.CompilerServices;
  using ValreRex.Xml.Helper;
  using ValreRex.Toolbox.DevTools;
  using System.Xml.Serialization;

  //// PHM_SUPERVISED_ENTITY_INTERFACE

  public class PHM_SUPERVISED_ENTITY_INTERFACE
  : ARATPBluePrint
  {

    /// <summary>
    /// Plain accessor over m_SHORT_NAME_FRAGMENTS; setting null drops the SHORT-NAME-FRAGMENTS
    /// element from the next ToXml output.
    /// </summary>
    public PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    { get { return m_SHORT_NAME_FRAGMENTS; } 
      set { m_SHORT_NAME_FRAGMENTS = value; } }
    /// <summary>
    /// Protected so the static FromXml can assign it directly on the instance it builds.
    /// </summary>
    protected PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    public VARIATION_POINT VARIATION_POINT
    { get { return m_VARIATION_POINT; } 
      set { m_VARIATION_POINT = value; } }
    protected VARIATION_POINT m_VARIATION_POINT;

    public PHM_SUPERVISED_ENTITY_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
    { get { return m_BLUEPRINT_POLICYS; } 
      set { m_BLUEPRINT_POLICYS = value; } }
    protected PHM_SUPERVISED_ENTITY_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

    /// <summary>
    /// Wraps the IS-SERVICE child; null means ToXml writes no IS-SERVICE element, and FromXml
    /// leaves it null when the tag is not at its place in the sequence.
    /// </summary>
    public BOOLEAN IS_SERVICE
    { get { return m_IS_SERVICE; } 
      set { m_IS_SERVICE = value; } }
    protected BOOLEAN m_IS_SERVICE;

    public PHM_SUPERVISED_ENTITY_INTERFACENAMESPACES NAMESPACES
    { get { return m_NAMESPACES; } 
      set { m_NAMESPACES = value; } }
    protected PHM_SUPERVISED_ENTITY_INTERFACENAMESPACES m_NAMESPACES;

    /// <summary>
    /// Holds the SERVICE-KIND child, written with the type name SERVICE-PROVIDER-ENUM; null means
    /// no such element.
    /// </summary>
    public SERVICE_PROVIDER_ENUM SERVICE_KIND
    { get { return m_SERVICE_KIND; } 
      set { m_SERVICE_KIND = value; } }
    protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

    public PHM_SUPERVISED_ENTITY_INTERFACECHECKPOINTS CHECKPOINTS
    { get { return m_CHECKPOINTS; } 
      set { m_CHECKPOINTS = value; } }
    protected PHM_SUPERVISED_ENTITY_INTERFACECHECKPOINTS m_CHECKPOINTS;

    #region Serialisieren
    /// <summary>
    /// Public entry for writing: after the CTX_ID assertion it writes the full element through
    /// ToXmlFun and then a CR LF, so whatever the caller writes next begins on a new line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      DTrace.Assert(CTX_ID == CTX_ID_Calc);
      ToXmlFun(sbXml, sTag, sType);
      sbXml.PutCopy('\r', '\n');
    }

    #region Endknoten
    /// <summary>
    /// Writes the element without the trailing line break, so the caller decides what follows; sTag
    /// becomes the element name and sType is the type name the caller expects at this position.
    /// </summary>
    internal void ToXmlFun(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The reserve counts only the opening tag: fixed overhead, the tag name, and 8 positions per
      // attribute character. With sTag "PHM-SUPERVISED-ENTITY-INTERFACE" (31 characters) and no
      // attributes it is 5+31+5+5+8+31+12 = 97; a 4-character S adds 32. Child elements are not
      // counted here.
      int nReserve = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 31 + 12;

      sbXml.AdjustSize((uint)nReserve);

      sbXml.PutCopy('<');
      sbXml.PutCopy(sTag);
      // xsi:type is written only when the caller's expected type differs from this element's own
      // type. ToXml(w, "X", "PHM-SUPERVISED-ENTITY-INTERFACE") writes no xsi:type, while any other
      // sType adds it.
      if (sType != "PHM-SUPERVISED-ENTITY-INTERFACE")
      {
        sbXml.PutCopy(" xsi:type=\"PHM-SUPERVISED-ENTITY-INTERFACE\"");
      }
      // Each attribute is written only when its field is non-null, so attributes FromXml never
      // found are not emitted.
      if (m_S != null)
      {
        sbXml.PutCopy(" S=\"");
        sbXml.PutCopyTrim(m_S);
        sbXml.PutCopy('"');
      }
      if (m_T != null)
      {
        sbXml.PutCopy(" T=\"");
        sbXml.PutCopyTrim(m_T);
        sbXml.PutCopy('"');
      }
      if (m_UUID != null)
      {
        sbXml.PutCopy(" UUID=\"");
        sbXml.PutCopyTrim(m_UUID);
        sbXml.PutCopy('"');
      }
      // The opening tag is always closed with '>' and a line break, even when every child is null,
      // so an empty instance is written with an opening and a closing tag rather than as "/>".
      sbXml.PutCopy('>', '\r', '\n');

      // The order of these blocks has to match the order FromXml tests for tags. The reader checks
      // each tag only once, in sequence, so if this order changes without the reader changing too,
      // an element written out of place would not be read back.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
        // Collection wrappers such as SHORT-NAME-FRAGMENTS, ANNOTATIONS and CHECKPOINTS are
        // written with their tag only; single-valued children also get their type name.
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (m_LONG_NAME != null)
      {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (m_DESC != null)
      {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (m_CATEGORY != null)
      {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (m_ADMIN_DATA != null)
      {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (m_INTRODUCTION != null)
      {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_ANNOTATIONS != null)
      {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_BLUEPRINT_POLICYS != null)
      {
        m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      }
      if (m_SHORT_NAME_PATTERN != null)
      {
        m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      }
      if (m_IS_SERVICE != null)
      {
        m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
      }
      if (m_NAMESPACES != null)
      {
        m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
      }
      if (m_SERVICE_KIND != null)
      {
        m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
      }
      if (m_CHECKPOINTS != null)
      {
        m_CHECKPOINTS.ToXml(sbXml, "CHECKPOINTS");
      }
      // Closes the element with the same sTag used in the opening tag.
      sbXml.PutCloseTag(sTag);
    }
    #endregion Endknoten
    #endregion Serialisieren
    #region Deserialisieren
    /// <summary>
    /// Parses a complete string whose root is expected to be PHM-SUPERVISED-ENTITY-INTERFACE. The
    /// using block disposes the scanner once parsing returns or throws, and the end-tag flag is
    /// discarded because nothing surrounds this root.
    /// </summary>
    public static PHM_SUPERVISED_ENTITY_INTERFACE FromXml(string sXml)
    {
      DTrace.Assert(CTX_ID == CTX_ID_Calc);
      using (XmlStreamScan s = new XmlStreamScan(sXml, "PHM-SUPERVISED-ENTITY-INTERFACE", false))
      {
        return FromXml(s, out _);
      }
    }

    /// <summary>
    /// Nested entry point: the scanner must already be past "&lt;TAGNAME", at the attributes, which
    /// is where the parent blocks below leave it before calling a child's FromXml. bScanEndTag
    /// tells the caller whether a closing tag still has to be consumed: true after a plain '&gt;',
    /// and otherwise whatever ScanBoolEndEmptyTag reports.
    /// </summary>
    internal static unsafe PHM_SUPERVISED_ENTITY_INTERFACE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      PHM_SUPERVISED_ENTITY_INTERFACE m_me = new PHM_SUPERVISED_ENTITY_INTERFACE();
      // One flag per attribute, used to reject a second occurrence of the same attribute within
      // one tag.
      bool bSetS = false;
      bool bSetT = false;
      bool bSetUUID = false;

      // Attributes may come in any order. Each pass skips blanks, tries the three known names,
      // stops at '>' or "/>", and otherwise skips ahead with ScanAndNextBlank and tries again.
      while (true) // alle XML Attribute lesen
      {
        s.ScanBlank();
        // Five characters of read-ahead cover the longest pattern tested, "UUID=", so the index
        // lookups below stay inside the visible buffer.
        s.AdjustReadAhead(5);
        // CurrentVXlTag is set before each test so that an error raised while scanning that
        // attribute names it.
        s.CurrentVXlTag = "S";
        // The name must be followed directly by '='. "S =" with a blank in between does not match
        // here and is passed over by ScanAndNextBlank.
        if ((s.CurrentVXmlArr[s.Index] == 'S') && (s.CurrentVXmlArr[s.Index + 1] == '='))
        {
          s.Index += 2;
          // A repeated attribute, e.g. S="a" S="b", throws BE_DBL_ATTR instead of silently keeping
          // the last value.
          if (bSetS) throw new XmlScanException(Error.BE_DBL_ATTR, "S", s.Msg_Exp);
          m_me.m_S = s.ScanStr();
          bSetS = true;
          continue;
        }

        s.CurrentVXlTag = "T";
        if ((s.CurrentVXmlArr[s.Index] == 'T') && (s.CurrentVXmlArr[s.Index + 1] == '='))
        {
          s.Index += 2;
          if (bSetT) throw new XmlScanException(Error.BE_DBL_ATTR, "T", s.Msg_Exp);
          m_me.m_T = s.ScanStr();
          bSetT = true;
          continue;
        }

        s.CurrentVXlTag = "UUID";
        if ((s.CurrentVXmlArr[s.Index] == 'U') && (s.CurrentVXmlArr[s.Index + 1] == 'U') && (s.CurrentVXmlArr[s.Index + 2] == 'I')
          && (s.CurrentVXmlArr[s.Index + 3] == 'D') && (s.CurrentVXmlArr[s.Index + 4] == '='))
        {
          s.Index += 5;
          if (bSetUUID) throw new XmlScanException(Error.BE_DBL_ATTR, "UUID", s.Msg_Exp);
          m_me.m_UUID = s.ScanStr();
          bSetUUID = true;
          continue;
        }

        // Ende der Attribute
        if ((s.CurrentVXmlArr[s.Index] == '>') || ((s.CurrentVXmlArr[s.Index] == '/') && (s.CurrentVXmlArr[s.Index + 1] == '>')))
        {
          // Both tag endings leave the loop with the index still on '>' or '/', so the code below
          // can tell which one it was.
          break;
        }

        // Reached for any text that matches none of the three names and is not a tag end.
        s.ScanAndNextBlank(); // Problemzeichen überlesen
      }

      // Cleared so that later errors are not reported under the last attribute name tried.
      s.CurrentVXlTag = null;    // Sonst geht VXlError falsch
      bScanEndTag = true;
      // A plain '>' means the element has content, so children are parsed and the caller must
      // later read the closing tag.
      if (s.CurrentVXmlArr[s.Index] == '>')
      {
        s.Index++;
      }
      else
      {
        // Empty-Element-Tag '/>'? '/'='>'
        bScanEndTag = s.ScanBoolEndEmptyTag();
      }
      // Children are read only when the element has a body; for an empty-element tag the instance
      // is returned with just its attributes set.
      if (bScanEndTag)
      {
        // Next XML
        s.ScanBlank();
        // Each child block pushes its tag name onto StackTag for error reporting and pops it at
        // the end, so every increment must keep its matching decrement.
        s.StackError++;
        s.StackTag[s.StackError] = "SHORT-NAME";

        // "<SHORT-NAME" is 11 characters. The read-ahead of 12 covers it plus the character after
        // it, which ScanTagLenBlank(11) inspects so that a longer name such as
        // "<SHORT-NAME-FRAGMENTS" does not count as a match.
        s.AdjustReadAhead(12);
        if ((s.CurrentVXml == XmlTag.lt_SHORT_NAME) && s.ScanTagLenBlank(11))
        {
          s.Index += 11;
          bool bShortNameSuccess;
          // The child parser gets the scanner right after the tag name, the same precondition as
          // this method.
          m_me.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bShortNameSuccess);
          if (bShortNameSuccess)
          {
            // 13 characters cover "</SHORT-NAME" (12) and the character after it. If anything
            // other than this closing tag follows the content, BE_DBL_TAG is reported.
            s.AdjustReadAhead(12 + 1);
            if (s.CurrentVXml != XmlTag.SHORT_NAME_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "SHORT-NAME");
            }
            // Moves past "</SHORT-NAME"; a '>' right after it is consumed directly, and anything
            // else, such as blanks before '>', goes through ScanXmlEndTag.
            s.Index += 11 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws (BE_EXP_TAG); when any other tag is
          // missing its field simply stays null and scanning goes on to the next tag in the
          // sequence.
          throw new XmlScanException(Error.BE_EXP_TAG, "SHORT-NAME", s.Msg_Exp);
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "SHORT-NAME-FRAGMENTS";

        s.AdjustReadAhead(22);
        // "<SHORT-NAME-FRAGMENTS" is 21 characters, hence a read-ahead of 22 and a closing-tag
        // read-ahead of 22+1 for "</SHORT-NAME-FRAGMENTS".
        if ((s.CurrentVXml == XmlTag.lt_SHORT_NAME_FRAGMENTS) && s.ScanTagLenBlank(21))
        {
          s.Index += 21;
          bool bShortNameFragmentsSuccess;
          m_me.m_SHORT_NAME_FRAGMENTS = PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS.FromXml(s, out bShortNameFragmentsSuccess);
          if (bShortNameFragmentsSuccess)
          {
            s.AdjustReadAhead(22 + 1);
            if (s.CurrentVXml != XmlTag.SHORT_NAME_FRAGMENTS_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "SHORT-NAME-FRAGMENTS");
            }
            s.Index += 21 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "LONG-NAME";

        s.AdjustReadAhead(11);
        // Same pattern for "<LONG-NAME" (10 characters); each later block likewise uses the
        // opening-tag length n with read-ahead n+1, and n+2 for the closing tag.
        if ((s.CurrentVXml == XmlTag.lt_LONG_NAME) && s.ScanTagLenBlank(10))
        {
          s.Index += 10;
          bool bLongNameSuccess;
          m_me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bLongNameSuccess);
          if (bLongNameSuccess)
          {
            s.AdjustReadAhead(11 + 1);
            if (s.CurrentVXml != XmlTag.LONG_NAME_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "LONG-NAME");
            }
            s.Index += 10 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "DESC";

        s.AdjustReadAhead(6);
        // "<DESC" is 5 characters, the shortest tag here, so the length check after it is what
        // keeps a longer tag starting with the same letters from matching.
        if ((s.CurrentVXml == XmlTag.lt_DESC) && s.ScanTagLenBlank(5))
        {
          s.Index += 5;
          bool bDescSuccess;
          m_me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bDescSuccess);
          if (bDescSuccess)
          {
            s.AdjustReadAhead(6 + 1);
            if (s.CurrentVXml != XmlTag.DESC_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "DESC");
            }
            s.Index += 5 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "CATEGORY";

        s.AdjustReadAhead(10);
        if ((s.CurrentVXml == XmlTag.lt_CATEGORY) && s.ScanTagLenBlank(9))
        {
          s.Index += 9;
          bool bCategorySuccess;
          m_me.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bCategorySuccess);
          if (bCategorySuccess)
          {
            s.AdjustReadAhead(10 + 1);
            if (s.CurrentVXml != XmlTag.CATEGORY_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "CATEGORY");
            }
            s.Index += 9 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "ADMIN-DATA";

        s.AdjustReadAhead(12);
        // "<ADMIN-DATA" and "<IS-SERVICE" are both 11 characters, yet each block compares
        // CurrentVXml with its own tag, so equal lengths do not cause a mix-up.
        if ((s.CurrentVXml == XmlTag.lt_ADMIN_DATA) && s.ScanTagLenBlank(11))
        {
          s.Index += 11;
          bool bAdminDataSuccess;
          m_me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bAdminDataSuccess);
          if (bAdminDataSuccess)
          {
            s.AdjustReadAhead(12 + 1);
            if (s.CurrentVXml != XmlTag.ADMIN_DATA_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "ADMIN-DATA");
            }
            s.Index += 11 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "INTRODUCTION";

        s.AdjustReadAhead(14);
        if ((s.CurrentVXml == XmlTag.lt_INTRODUCTION) && s.ScanTagLenBlank(13))
        {
          s.Index += 13;
          bool bIntroductionSuccess;
          m_me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bIntroductionSuccess);
          if (bIntroductionSuccess)
          {
            s.AdjustReadAhead(14 + 1);
            if (s.CurrentVXml != XmlTag.INTRODUCTION_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "INTRODUCTION");
            }
            s.Index += 13 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "ANNOTATIONS";

        s.AdjustReadAhead(13);
        // If the ANNOTATIONS child ends with "/>", the success flag is false and no closing tag is
        // read for it.
        if ((s.CurrentVXml == XmlTag.lt_ANNOTATIONS) && s.ScanTagLenBlank(12))
        {
          s.Index += 12;
          bool bAnnotationsSuccess;
          m_me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bAnnotationsSuccess);
          if (bAnnotationsSuccess)
          {
            s.AdjustReadAhead(13 + 1);
            if (s.CurrentVXml != XmlTag.ANNOTATIONS_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "ANNOTATIONS");
            }
            s.Index += 12 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "VARIATION-POINT";

        s.AdjustReadAhead(17);
        // "<VARIATION-POINT" is 16 characters: read-ahead 17 for the opening tag, 18 for
        // "</VARIATION-POINT" and the character after it.
        if ((s.CurrentVXml == XmlTag.lt_VARIATION_POINT) && s.ScanTagLenBlank(16))
        {
          s.Index += 16;
          bool bVariationPointSuccess;
          m_me.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bVariationPointSuccess);
          if (bVariationPointSuccess)
          {
            s.AdjustReadAhead(17 + 1);
            if (s.CurrentVXml != XmlTag.VARIATION_POINT_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "VARIATION-POINT");
            }
            s.Index += 16 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "BLUEPRINT-POLICYS";

        s.AdjustReadAhead(19);
        if ((s.CurrentVXml == XmlTag.lt_BLUEPRINT_POLICYS) && s.ScanTagLenBlank(18))
        {
          s.Index += 18;
          bool bBluePrintPoliciesSuccess;
          m_me.m_BLUEPRINT_POLICYS = PHM_SUPERVISED_ENTITY_INTERFACEBLUEPRINT_POLICYS.FromXml(s, out bBluePrintPoliciesSuccess);
          if (bBluePrintPoliciesSuccess)
          {
            s.AdjustReadAhead(19 + 1);
            if (s.CurrentVXml != XmlTag.BLUEPRINT_POLICYS_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "BLUEPRINT-POLICYS");
            }
            s.Index += 18 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "SHORT-NAME-PATTERN";

        s.AdjustReadAhead(20);
        // SHORT-NAME-PATTERN is read as a STRING, the same type name ToXml passes when writing it.
        if ((s.CurrentVXml == XmlTag.lt_SHORT_NAME_PATTERN) && s.ScanTagLenBlank(19))
        {
          s.Index += 19;
          bool bShortNamePatternSuccess;
          m_me.m_SHORT_NAME_PATTERN = STRING.FromXml(s, out bShortNamePatternSuccess);
          if (bShortNamePatternSuccess)
          {
            s.AdjustReadAhead(20 + 1);
            if (s.CurrentVXml != XmlTag.SHORT_NAME_PATTERN_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "SHORT-NAME-PATTERN");
            }
            s.Index += 19 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "IS-SERVICE";

        s.AdjustReadAhead(12);
        if ((s.CurrentVXml == XmlTag.lt_IS_SERVICE) && s.ScanTagLenBlank(11))
        {
          s.Index += 11;
          bool bIsServiceSuccess;
          // IS-SERVICE is parsed by BOOLEAN.FromXml, matching the type name "BOOLEAN" used on
          // output.
          m_me.m_IS_SERVICE = BOOLEAN.FromXml(s, out bIsServiceSuccess);
          if (bIsServiceSuccess)
          {
            s.AdjustReadAhead(12 + 1);
            if (s.CurrentVXml != XmlTag.IS_SERVICE_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "IS-SERVICE");
            }
            s.Index += 11 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "NAMESPACES";

        s.AdjustReadAhead(12);
        if ((s.CurrentVXml == XmlTag.lt_NAMESPACES) && s.ScanTagLenBlank(11))
        {
          s.Index += 11;
          bool bNamespacesSuccess;
          m_me.m_NAMESPACES = PHM_SUPERVISED_ENTITY_INTERFACENAMESPACES.FromXml(s, out bNamespacesSuccess);
          if (bNamespacesSuccess)
          {
            s.AdjustReadAhead(12 + 1);
            if (s.CurrentVXml != XmlTag.NAMESPACES_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "NAMESPACES");
            }
            s.Index += 11 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "SERVICE-KIND";

        s.AdjustReadAhead(14);
        // "<SERVICE-KIND" is 13 characters, the same length as "<INTRODUCTION"; the tag comparison
        // tells them apart.
        if ((s.CurrentVXml == XmlTag.lt_SERVICE_KIND) && s.ScanTagLenBlank(13))
        {
          s.Index += 13;
          bool bServiceKindSuccess;
          m_me.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml(s, out bServiceKindSuccess);
          if (bServiceKindSuccess)
          {
            s.AdjustReadAhead(14 + 1);
            if (s.CurrentVXml != XmlTag.SERVICE_KIND_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "SERVICE-KIND");
            }
            s.Index += 13 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;


        // Next XML
        s.ScanBlank();
        s.StackError++;
        s.StackTag[s.StackError] = "CHECKPOINTS";

        s.AdjustReadAhead(13);
        if ((s.CurrentVXml == XmlTag.lt_CHECKPOINTS) && s.ScanTagLenBlank(12))
        {
          s.Index += 12;
          bool bCheckpointsSuccess;
          // CHECKPOINTS is the last child tested, so any element after it, or a repeated earlier
          // one, is not read by this method and stays in the scanner for the caller.
          m_me.m_CHECKPOINTS = PHM_SUPERVISED_ENTITY_INTERFACECHECKPOINTS.FromXml(s, out bCheckpointsSuccess);
          if (bCheckpointsSuccess)
          {
            s.AdjustReadAhead(13 + 1);
            if (s.CurrentVXml != XmlTag.CHECKPOINTS_end)
            { // DBL_TAG -- Das Tag kann nur einmal pro XML-Modul vorkommen.
              s.VXlError(Error.BE_DBL_TAG, "CHECKPOINTS");
            }
            s.Index += 12 + 1;
            if (s.CurrentVXmlArr[s.Index] == '>')
            {
              s.Index++;
            }
            else
            {
              s.ScanXmlEndTag();
            }
          }
        }
        s.StackError--;
        // Skips blanks after the last child so the caller finds this element's closing tag at the
        // current index.
        s.ScanBlank();
      }
      else
      {
        // After an empty-element tag only blanks are skipped; no children or closing tag follow.
        s.ScanBlank();
      }

      // Fields for tags that were not found stay null, which ToXml in turn treats as absent.
      return m_me;
    }
    #endregion Deserialisieren

    /// <summary>
    /// Leaves every field null; FromXml fills in only what it finds in the input.
    /// </summary>
    public PHM_SUPERVISED_ENTITY_INTERFACE()
    {
    }
  }
}
