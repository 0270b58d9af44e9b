/*
 * Maps one XML element, with optional S, T and UUID attributes and a fixed sequence of child
 * elements, to an object and back. ToXml writes the start tag, the non-null attributes and each
 * non-null child in a set order, then the end tag. FromXml wraps a string in a scanner and passes
 * it to FromXml3, which reads the attributes and then tries each child in that same order, handing
 * each child's content to that child type's own FromXml3. The scanner's Position, Depth, TagStack
 * and ScanToken are shared by every step: each match advances Position. A child leaves its closing
 * tag for this code to check, just as FromXml3 leaves its own closing tag for its caller. On
 * reading, SHORT-NAME is the only required child.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO;
#pragma warning disable CS0618
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Macro subclass: DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO
    /// </summary>
    public class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO : ARIdentifiable
    {
#region Data members
  /// <summary>
  /// These four fields are declared here; m_S, m_T, m_UUID, m_SHORT_NAME and the other members used
  /// below are not declared in this class, so they come from ARIdentifiable or its ancestors. A
  /// null field means the child is absent: ToXml2 writes nothing for it, and FromXml3 leaves it
  /// null when the element is not found.
  /// </summary>
  protected DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  protected VARIATION_POINT m_VARIATION_POINT;
  protected DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
  protected DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOCLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REF m_CLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REF;
#endregion

#region Generated properties
    /// <summary>
    /// DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFOSHORT-NAME-FRAGMENTS (DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFOSHORT-NAME-FRAGMENTS? SHORT-NAME-FRAGMENTS)
    /// </summary>
    public DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get
      {
        return m_SHORT_NAME_FRAGMENTS;
      }
      set
      {
        m_SHORT_NAME_FRAGMENTS = value;
      }
    }

    /// <summary>
    /// VARIATION-POINT (VARIATION-POINT? VARIATION-POINT)
    /// </summary>
    public VARIATION_POINT VARIATION_POINT
    {
      get
      {
        return m_VARIATION_POINT;
      }
      set
      {
        m_VARIATION_POINT = value;
      }
    }

    /// <summary>
    /// DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFOACCESS-PERMISSION-REF (DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFOACCESS-PERMISSION-REF? ACCESS-PERMISSION-REF)
    /// </summary>
    public DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
    {
      get
      {
        return m_ACCESS_PERMISSION_REF;
      }
      set
      {
        m_ACCESS_PERMISSION_REF = value;
      }
    }

    /// <summary>
    /// DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFOCLEAR-RESET-EMISSION-RELATED-DIAGNOSTIC-INFO-CLASS-REF (DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFOCLEAR-RESET-EMISSION-RELATED-DIAGNOSTIC-INFO-CLASS-REF? CLEAR-RESET-EMISSION-RELATED-DIAGNOSTIC-INFO-CLASS-REF)
    /// </summary>
    public DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOCLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REF CLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REF
    {
      get
      {
        return m_CLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REF;
      }
      set
      {
        m_CLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REF = value;
      }
    }
#endregion

#region Public methods

    /// <summary>
    /// Serializes the current instance to the XML stream
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // ApplicationRuntime.Enter is called at both public entry points, ToXml and FromXml, but not
      // at the internal ToXml2 and FromXml3 that nested elements use.
      ApplicationRuntime.Enter();
      ToXml2(sbXml, sTag, sType);
      // Only the top-level ToXml adds this line break after the element; ToXml2 on its own does
      // not add it.
      sbXml.Write('\r', '\n');
    }

    /// <summary>
    /// Serializes the current instance to the XML (virtual method)
    /// </summary>
    internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType) {
      // Reserves room for the start tag and its attributes, budgeting eight units for each
      // attribute character. For example, with sTag "X", S and T null and a UUID of 3 characters,
      // the sum is 5+1+5+0+5+0+8+24+44+12 = 104.
      int iMandatory = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length : 0) * 8 + 5 + ((m_T != null) ? m_T.Length : 0) * 8 + 8 + ((m_UUID != null) ? m_UUID.Length : 0) * 8 + 44 + 12;
      sbXml.EnsureRemaining((uint)iMandatory);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own name, so a reader can tell which subtype it holds.
      if (sType != "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO")
      {
        sbXml.Write(" xsi:type=\"DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO\"");
      }
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.Write('"');
      }
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('"');
      }
      if (m_UUID != null)
      {
        sbXml.Write(" UUID=\"");
        sbXml.WriteEscaped(m_UUID);
        sbXml.Write('"');
      }
      // After the attributes the start tag is closed and a line break follows, so each child
      // starts on its own line.
      sbXml.Write('>', '\r', '\n');
      // The children are written in the same order in which FromXml3 looks for them. Reordering
      // them here would make FromXml3 skip any child that appears before its slot.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      // SHORT-NAME-FRAGMENTS and ANNOTATIONS use the ToXml overload that takes a tag name only;
      // the other children also receive a type name.
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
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
      if (m_ACCESS_PERMISSION_REF != null)
      {
        m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFOACCESS-PERMISSION-REF");
      }
      if (m_CLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REF != null)
      {
        m_CLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REF.ToXml(sbXml, "CLEAR-RESET-EMISSION-RELATED-DIAGNOSTIC-INFO-CLASS-REF", "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFOCLEAR-RESET-EMISSION-RELATED-DIAGNOSTIC-INFO-CLASS-REF");
      }
      // The end tag repeats sTag, so the element closes with whatever name the caller chose for
      // it.
      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// Deserialization from an XML capture
    /// </summary>
    /// <param name="sXml">The XML. The XML leading tag is optional</param>
    public static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO FromXml(string sXml)
    {
      ApplicationRuntime.Enter();
      using (XmlStreamReader s = new XmlStreamReader(sXml, "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO", false))
      {
        bool bScanEndTag = false;
        // The out flag from FromXml3 is not used after this call, so the closing tag of the outer
        // element is not checked here.
        return FromXml3(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Deserialization from an XML capture
    /// </summary>
    internal unsafe static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO FromXml3(XmlStreamReader s, out bool bScanEndTag)
    {
      // Fields start null, so anything not matched below stays null.
      DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO result = new DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO();
      // Each flag records whether its attribute has already been read; a second occurrence throws
      // TooManyProperties.
      bool bS = false;
      bool bT = false;
      bool bUUID = false;
      char* p;
      // The attributes are read in a loop in any order, until the start tag ends with '>' or '/>'.
      while (true)
      {
        s.SkipWhitespace();
        // At least five characters must be available because the checks below read up to five
        // characters at p: four through one long and then p[4].
        s.EnsureRemaining(5);
        s.ScanToken = "S";
        p = s.Buffer + s.Position;
        // The buffer holds UTF-16 characters, so reading a uint compares two characters at once
        // against a packed constant. The branch is taken only when both characters match.
        if (*(uint*)p == 3997779u)
        {
          // Moves past the two matched characters, so ReadAttributeValue starts at the value.
          s.Position += 2;
          if (bS)
            throw new XmlScanException(Error.TooManyProperties, "S", s.CurrentToken);
          result.m_S = s.ReadAttributeValue();
          bS = true;
        }
        else
        {
          s.ScanToken = "T";
          if (*(uint*)p == 3997780u)
          {
            s.Position += 2;
            if (bT)
              throw new XmlScanException(Error.TooManyProperties, "T", s.CurrentToken);
            result.m_T = s.ReadAttributeValue();
            bT = true;
          }
          else
          {
            s.ScanToken = "UUID";
            // The check of p[0] filters out most other input cheaply. The long then covers
            // characters 0 to 3 and p[4] the fifth; each difference is zero only on a match, so
            // OR-ing them gives zero only when all five match. That is why Position advances by 5.
            if (p[0] == 'U' && ((*(long*)p - 19140611954507861L) | (long)(uint)(p[4] - 61)) == 0L)
            {
              s.Position += 5;
              if (bUUID)
                throw new XmlScanException(Error.TooManyProperties, "UUID", s.CurrentToken);
              result.m_UUID = s.ReadAttributeValue();
              bUUID = true;
            }
            else
            {
              // '>' or '/>' ends the attribute list; the position is left on that character for
              // the code after the loop.
              if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
              {
                break;
              }
              // Attributes not recognised are skipped rather than rejected, so the loop moves on
              // to the next attribute.
              s.SkipAttribute();
            }
          }
        }
      }
      // ScanToken is cleared once the attributes are done, so it does not name an attribute while
      // the children are read.
      s.ScanToken = null;
      bScanEndTag = true;
      // A '>' means the element has content, so the children are read and bScanEndTag stays true.
      // Otherwise ScanEndTag handles the rest of the tag and its result decides whether any
      // children are read.
      if (s.Buffer[s.Position] == '>')
      {
        ++s.Position;
      }
      else
      {
        bScanEndTag = s.ScanEndTag();
      }
      // A true bScanEndTag also goes back to the caller, which then checks this element's closing
      // tag. The children below are checked the same way through their own flags.
      if (bScanEndTag)
      {
        s.SkipWhitespace();
        // Each child slot goes one level deeper and records the expected tag name in TagStack
        // while it is tried, then comes back up afterwards, whether or not the child matched.
        ++s.Depth;
        s.TagStack[s.Depth] = "SHORT-NAME";
        // The start-tag compare below reads at most 11 characters at p, one for '<' and ten for
        // the name; the buffer is made to hold one more.
        s.EnsureRemaining(12);
        p = s.Buffer + s.Position;
        // As with the attributes, p[0] and p[2] are tested first as a cheap filter, and then the
        // packed long and uint differences are OR-ed so that zero means every compared character
        // matched. HasRemaining is checked only after a match.
        if (p[0] == '<' && p[2] == 'H' && ((*(long*)(p + 1) - 23081287397408851L) | (*(long*)(p + 5) - 18296208496590932L) | (long)(*(uint*)(p + 9) - 4522061u)) == 0L && s.HasRemaining(11))
        {
          // This consumes '<' plus the 10-character name; the child's FromXml3 then reads its
          // attributes from here.
          s.Position += 11;
          bool bIDENTIFIERIntern;
          result.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.
                                FromXml3(s, out bIDENTIFIERIntern);
          // When the child reports content, its closing tag is still in the buffer and is matched
          // here. Every end-tag check starts with the same uint constant for its first two
          // characters and then repeats the name's packed constants, shifted by one character.
          if (bIDENTIFIERIntern)
          {
            s.EnsureRemaining(13);
            p = s.Buffer + s.Position;
            if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 23081287397408851L) | (*(long*)(p + 6) - 18296208496590932L) | (long)(*(uint*)(p + 10) - 4522061u)) != 0L)
            {
              s.ThrowUnexpectedEndTag("SHORT-NAME");
            }
            // For SHORT-NAME this skips 12 characters, and the '>' that follows makes 13. Any
            // other character there is passed to SkipToTagEnd to find the end of the tag.
            s.Position += 12;
            if (s.Buffer[s.Position] == '>')
            {
              ++s.Position;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws; for every later slot a mismatch
          // just leaves the field null and moves on.
          throw new XmlScanException(Error.MandatoryPropertyMissing, "SHORT-NAME", s.CurrentToken);
        }
        --s.Depth;
        s.SkipWhitespace();
        ++s.Depth;
        s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
        s.EnsureRemaining(22);
        p = s.Buffer + s.Position;
        // This slot and the ones after it repeat the SHORT-NAME pattern; only the tag name, its
        // length and the child type change. For SHORT-NAME-FRAGMENTS, 20 name characters plus '<'
        // give the skip of 21.
        if (p[0] == '<' && p[2] == 'H' && ((*(long*)(p + 1) - 23081287397408851L) | (*(long*)(p + 5) - 18296208496590932L) | (*(long*)(p + 9) - 19703441647796301L) | (*(long*)(p + 13) - 21673878153658450L) | (*(long*)(p + 17) - 23362783849349189L)) == 0L && s.HasRemaining(21))
        {
          s.Position += 21;
          bool bDIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTSIntern;
          result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS.
                                          FromXml3(s, out bDIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTSIntern);
          if (bDIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTSIntern)
          {
            s.EnsureRemaining(23);
            p = s.Buffer + s.Position;
            if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 23081287397408851L) | (*(long*)(p + 6) - 18296208496590932L) | (*(long*)(p + 10) - 19703441647796301L) | (*(long*)(p + 14) - 21673878153658450L) | (*(long*)(p + 18) - 23362783849349189L)) != 0L)
            {
              s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
            }
            s.Position += 22;
            if (s.Buffer[s.Position] == '>')
            {
              ++s.Position;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        --s.Depth;
        s.SkipWhitespace();
        ++s.Depth;
        s.TagStack[s.Depth] = "LONG-NAME";
        s.EnsureRemaining(11);
        p = s.Buffer + s.Position;
        // LONG-NAME is read as MULTILANGUAGE_LONG_NAME; the 9-character name plus '<' gives the
        // skip of 10, and the closing tag skips 11.
        if (p[0] == '<' && p[2] == 'O' && ((*(long*)(p + 1) - 19985058359083084L) | (*(long*)(p + 5) - 21673852384706605L) | (long)(uint)(p[9] - 69)) == 0L && s.HasRemaining(10))
        {
          s.Position += 10;
          bool bMULTILANGUAGE_LONG_NAMEIntern;
          result.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.
                               FromXml3(s, out bMULTILANGUAGE_LONG_NAMEIntern);
          if (bMULTILANGUAGE_LONG_NAMEIntern)
          {
            s.EnsureRemaining(12);
            p = s.Buffer + s.Position;
            if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 19985058359083084L) | (*(long*)(p + 6) - 21673852384706605L) | (long)(uint)(p[10] - 69)) != 0L)
            {
              s.ThrowUnexpectedEndTag("LONG-NAME");
            }
            s.Position += 11;
            if (s.Buffer[s.Position] == '>')
            {
              ++s.Position;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        --s.Depth;
        s.SkipWhitespace();
        ++s.Depth;
        s.TagStack[s.Depth] = "DESC";
        s.EnsureRemaining(6);
        p = s.Buffer + s.Position;
        // DESC is short enough that one long after '<' covers all four name characters.
        if (p[0] == '<' && p[2] == 'E' && (*(long*)(p + 1) - 18859179926421572L) == 0L && s.HasRemaining(5))
        {
          s.Position += 5;
          bool bMULTI_LANGUAGE_OVERVIEW_PARAGRAPHIntern;
          result.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
                          FromXml3(s, out bMULTI_LANGUAGE_OVERVIEW_PARAGRAPHIntern);
          if (bMULTI_LANGUAGE_OVERVIEW_PARAGRAPHIntern)
          {
            s.EnsureRemaining(7);
            p = s.Buffer + s.Position;
            if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 18859179926421572L)) != 0L)
            {
              s.ThrowUnexpectedEndTag("DESC");
            }
            s.Position += 6;
            if (s.Buffer[s.Position] == '>')
            {
              ++s.Position;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        --s.Depth;
        s.SkipWhitespace();
        ++s.Depth;
        s.TagStack[s.Depth] = "CATEGORY";
        s.EnsureRemaining(10);
        p = s.Buffer + s.Position;
        if (p[0] == '<' && p[2] == 'A' && ((*(long*)(p + 1) - 19422134174548035L) | (*(long*)(p + 5) - 25051625119744071L)) == 0L && s.HasRemaining(9))
        {
          s.Position += 9;
          bool bCATEGORY_STRINGIntern;
          result.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.
                              FromXml3(s, out bCATEGORY_STRINGIntern);
          if (bCATEGORY_STRINGIntern)
          {
            s.EnsureRemaining(11);
            p = s.Buffer + s.Position;
            if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 19422134174548035L) | (*(long*)(p + 6) - 25051625119744071L)) != 0L)
            {
              s.ThrowUnexpectedEndTag("CATEGORY");
            }
            s.Position += 10;
            if (s.Buffer[s.Position] == '>')
            {
              ++s.Position;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        --s.Depth;
        s.SkipWhitespace();
        ++s.Depth;
        s.TagStack[s.Depth] = "ADMIN-DATA";
        s.EnsureRemaining(12);
        p = s.Buffer + s.Position;
        // ADMIN-DATA is matched with two longs and a uint, 10 name characters in total, and is
        // skipped as 11 with '<'.
        if (p[0] == '<' && p[2] == 'D' && ((*(long*)(p + 1) - 20548004016816193L) | (*(long*)(p + 5) - 18296165546917966L) | (long)(*(uint*)(p + 9) - 4259924u)) == 0L && s.HasRemaining(11))
        {
          s.Position += 11;
          bool bADMIN_DATAIntern;
          result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.
                                FromXml3(s, out bADMIN_DATAIntern);
          if (bADMIN_DATAIntern)
          {
            s.EnsureRemaining(13);
            p = s.Buffer + s.Position;
            if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 20548004016816193L) | (*(long*)(p + 6) - 18296165546917966L) | (long)(*(uint*)(p + 10) - 4259924u)) != 0L)
            {
              s.ThrowUnexpectedEndTag("ADMIN-DATA");
            }
            s.Position += 12;
            if (s.Buffer[s.Position] == '>')
            {
              ++s.Position;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        --s.Depth;
        s.SkipWhitespace();
        ++s.Depth;
        s.TagStack[s.Depth] = "INTRODUCTION";
        s.EnsureRemaining(14);
        p = s.Buffer + s.Position;
        if (p[0] == '<' && p[2] == 'N' && ((*(long*)(p + 1) - 23081308872638537L) | (*(long*)(p + 5) - 18859188516290639L) | (*(long*)(p + 9) - 21955387490631764L)) == 0L && s.HasRemaining(13))
        {
          s.Position += 13;
          bool bDOCUMENTATION_BLOCKIntern;
          result.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.
                                  FromXml3(s, out bDOCUMENTATION_BLOCKIntern);
          if (bDOCUMENTATION_BLOCKIntern)
          {
            s.EnsureRemaining(15);
            p = s.Buffer + s.Position;
            if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 23081308872638537L) | (*(long*)(p + 6) - 18859188516290639L) | (*(long*)(p + 10) - 21955387490631764L)) != 0L)
            {
              s.ThrowUnexpectedEndTag("INTRODUCTION");
            }
            s.Position += 14;
            if (s.Buffer[s.Position] == '>')
            {
              ++s.Position;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        --s.Depth;
        s.SkipWhitespace();
        ++s.Depth;
        s.TagStack[s.Depth] = "ANNOTATIONS";
        s.EnsureRemaining(13);
        p = s.Buffer + s.Position;
        if (p[0] == '<' && p[2] == 'N' && ((*(long*)(p + 1) - 22236858172702785L) | (*(long*)(p + 5) - 20548034081390676L) | (long)(*(uint*)(p + 9) - 5111887u) | (long)(uint)(p[11] - 83)) == 0L && s.HasRemaining(12))
        {
          s.Position += 12;
          bool bANNOTATIONSIntern;
          result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.
                                 FromXml3(s, out bANNOTATIONSIntern);
          if (bANNOTATIONSIntern)
          {
            s.EnsureRemaining(14);
            p = s.Buffer + s.Position;
            if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 22236858172702785L) | (*(long*)(p + 6) - 20548034081390676L) | (long)(*(uint*)(p + 10) - 5111887u) | (long)(uint)(p[12] - 83)) != 0L)
            {
              s.ThrowUnexpectedEndTag("ANNOTATIONS");
            }
            s.Position += 13;
            if (s.Buffer[s.Position] == '>')
            {
              ++s.Position;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        --s.Depth;
        s.SkipWhitespace();
        ++s.Depth;
        s.TagStack[s.Depth] = "VARIATION-POINT";
        s.EnsureRemaining(17);
        p = s.Buffer + s.Position;
        // VARIATION-POINT is read into m_VARIATION_POINT, the field behind the public
        // VARIATION_POINT property.
        if (p[0] == '<' && p[2] == 'A' && ((*(long*)(p + 1) - 20548025491456086L) | (*(long*)(p + 5) - 22236836698259521L) | (*(long*)(p + 9) - 22236866760474702L) | (long)(*(uint*)(p + 13) - 5111881u) | (long)(uint)(p[15] - 84)) == 0L && s.HasRemaining(16))
        {
          s.Position += 16;
          bool bVARIATION_POINTIntern;
          result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.
                                     FromXml3(s, out bVARIATION_POINTIntern);
          if (bVARIATION_POINTIntern)
          {
            s.EnsureRemaining(18);
            p = s.Buffer + s.Position;
            if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 20548025491456086L) | (*(long*)(p + 6) - 22236836698259521L) | (*(long*)(p + 10) - 22236866760474702L) | (long)(*(uint*)(p + 14) - 5111881u) | (long)(uint)(p[16] - 84)) != 0L)
            {
              s.ThrowUnexpectedEndTag("VARIATION-POINT");
            }
            s.Position += 17;
            if (s.Buffer[s.Position] == '>')
            {
              ++s.Position;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        --s.Depth;
        s.SkipWhitespace();
        ++s.Depth;
        s.TagStack[s.Depth] = "ACCESS-PERMISSION-REF";
        s.EnsureRemaining(23);
        p = s.Buffer + s.Position;
        // ACCESS-PERMISSION-REF uses the type declared for this class's own reference, not a
        // shared one, which matches the type name that ToXml2 writes for it.
        if (p[0] == '<' && p[2] == 'C' && ((*(long*)(p + 1) - 19422061160235073L) | (*(long*)(p + 5) - 22518191415820371L) | (*(long*)(p + 9) - 20548004017733701L) | (*(long*)(p + 13) - 22236836698194003L) | (*(long*)(p + 17) - 19422125583302734L) | (long)(uint)(p[21] - 70)) == 0L && s.HasRemaining(22))
        {
          s.Position += 22;
          bool bDIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REFIntern;
          result.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF.
                                           FromXml3(s, out bDIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REFIntern);
          if (bDIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REFIntern)
          {
            s.EnsureRemaining(24);
            p = s.Buffer + s.Position;
            if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 19422061160235073L) | (*(long*)(p + 6) - 22518191415820371L) | (*(long*)(p + 10) - 20548004017733701L) | (*(long*)(p + 14) - 22236836698194003L) | (*(long*)(p + 18) - 19422125583302734L) | (long)(uint)(p[22] - 70)) != 0L)
            {
              s.ThrowUnexpectedEndTag("ACCESS-PERMISSION-REF");
            }
            s.Position += 23;
            if (s.Buffer[s.Position] == '>')
            {
              ++s.Position;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        --s.Depth;
        s.SkipWhitespace();
        ++s.Depth;
        s.TagStack[s.Depth] = "CLEAR-RESET-EMISSION-RELATED-DIAGNOSTIC-INFO-CLASS-REF";
        s.EnsureRemaining(56);
        p = s.Buffer + s.Position;
        // The longest tag needs 13 longs and a uint after '<'. 54 name characters plus '<' give
        // the skip of 55, and EnsureRemaining(56) covers the compare.
        if (p[0] == '<' && p[2] == 'L' && ((*(long*)(p + 1) - 18296169843916867L) | (*(long*)(p + 5) - 19422125583302738L) | (*(long*)(p + 9) - 12666734733754451L) | (*(long*)(p + 13) - 23362736604643397L) | (*(long*)(p + 17) - 21955387490631763L) | (*(long*)(p + 21) - 21392394588127277L) | (*(long*)(p + 25) - 19140594774573121L) | (*(long*)(p + 29) - 18296187023261741L) | (*(long*)(p + 33) - 23362762374512711L) | (*(long*)(p + 37) - 12666661719572564L) | (*(long*)(p + 41) - 22236823812964425L) | (*(long*)(p + 45) - 18296199908098093L) | (*(long*)(p + 49) - 23081141369241683L) | (long)(*(uint*)(p + 53) - 4587589u)) == 0L && s.HasRemaining(55))
        {
          s.Position += 55;
          bool bDIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOCLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REFIntern;
          result.m_CLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REF = DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOCLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REF.
                                                                            FromXml3(s, out bDIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOCLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REFIntern);
          if (bDIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOCLEAR_RESET_EMISSION_RELATED_DIAGNOSTIC_INFO_CLASS_REFIntern)
          {
            s.EnsureRemaining(57);
            p = s.Buffer + s.Position;
            if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 18296169843916867L) | (*(long*)(p + 6) - 19422125583302738L) | (*(long*)(p + 10) - 12666734733754451L) | (*(long*)(p + 14) - 23362736604643397L) | (*(long*)(p + 18) - 21955387490631763L) | (*(long*)(p + 22) - 21392394588127277L) | (*(long*)(p + 26) - 19140594774573121L) | (*(long*)(p + 30) - 18296187023261741L) | (*(long*)(p + 34) - 23362762374512711L) | (*(long*)(p + 38) - 12666661719572564L) | (*(long*)(p + 42) - 22236823812964425L) | (*(long*)(p + 46) - 18296199908098093L) | (*(long*)(p + 50) - 23081141369241683L) | (long)(*(uint*)(p + 54) - 4587589u)) != 0L)
            {
              s.ThrowUnexpectedEndTag("CLEAR-RESET-EMISSION-RELATED-DIAGNOSTIC-INFO-CLASS-REF");
            }
            s.Position += 56;
            if (s.Buffer[s.Position] == '>')
            {
              ++s.Position;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        // After the last slot only whitespace is consumed. Anything left, such as a child out of
        // order or an unknown element, stays for the caller, together with this element's closing
        // tag.
        --s.Depth;
        s.SkipWhitespace();
      }
      else
      {
        // With no content only trailing whitespace is skipped, and the result holds just the
        // attributes.
        s.SkipWhitespace();
      }
      // The result is returned with the scanner positioned after this element's content; the
      // closing tag, if any, has not yet been consumed.
      return result;
    }
#endregion
}
}
