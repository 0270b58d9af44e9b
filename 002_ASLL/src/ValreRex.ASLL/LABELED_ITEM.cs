/*
 * Maps one LABELED-ITEM XML element to and from a mutable object: string and enum attributes, an
 * optional ITEM-LABEL child, an ordered list of mixed content children, and an optional
 * VARIATION-POINT child. ToXml and __ToXml write attributes and children in a fixed order, and
 * FromXml reads them back in that same order, so a written object can be parsed again. Parsing
 * works directly on the scanner's position and buffer. It pushes each expected child tag onto the
 * scanner's tag stack before matching and pops it afterwards. Enum attributes have a companion
 * Specified flag that decides whether they are written at all.
 */
using StringParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LABELED_ITEM;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class LABELED_ITEM: ARObjectBase
  {
    #region Schema Attributes

      /// <summary>
      /// Holds the SI attribute text. It is written only when non-null and is stored exactly as
      /// scanned, with no format check.
      /// </summary>
      protected string m_SI;

      public string SI { 
        get { 
          return m_SI; 
        } 
        set { 
          m_SI = value; 
        } 
      } 

      /// <summary>
      /// Exposes the VIEW pattern without the ^ and $ anchors that VIEWCheck adds. A caller using
      /// this string directly would accept partial matches.
      /// </summary>
      public string VIEWPattern => "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*";

      protected string m_VIEW;

      public string VIEW { 
        get { 
          return m_VIEW; 
        } 
        set { 
          // Null skips validation and clears the value. A non-null value is checked against
          // VIEWCheck only while the XmlSettings flag tested here is set, and a mismatch throws
          // FormatError before the field changes. FromXml writes m_VIEW directly, so parsed values
          // never pass through this check.
          if (value != null)
      if (ValreRex.Xml.Helper.XmlSettings.__nd32ea63659cba952bf5db52a)
      if (!VIEWCheck(value))
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.FormatError, "VIEW"); 
          m_VIEW = value; 
        } 
      }

    /// <summary>
    /// Builds a new anchored Regex on every call, so the whole string must be one or more
    /// letter/underscore words, each with an optional leading '-', separated by spaces. For
    /// example, "a -b_c" matches, while "a1", "a  " with a trailing space, and "" do not.
    /// </summary>
    public bool VIEWCheck(string s) {
      System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");

      return r.IsMatch(s);
    }


      /// <summary>
      /// Default value is the enum's zero member. It is ignored on output unless m_BREAKSpecified
      /// is true.
      /// </summary>
      protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;

      protected bool m_BREAKSpecified;

      public CHAPTER_ENUM_BREAK__SIMPLE BREAK { 
        get { 
          return m_BREAK; 
        } 
        // Assigning any value, including the default, marks the attribute as specified so __ToXml
        // emits it.
        set { 
          m_BREAK = value; 
          m_BREAKSpecified = true; 
        }
      } 

      /// <summary>
      /// Setting this to false suppresses the BREAK attribute on output without changing the stored
      /// value.
      /// </summary>
      public bool BREAKSpecified { 
        get { 
          return m_BREAKSpecified; 
        } 
        set { 
          m_BREAKSpecified = value; 
        } 
      } 

      protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;

      protected bool m_KEEP_WITH_PREVIOUSSpecified;

      public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS { 
        get { 
          return m_KEEP_WITH_PREVIOUS; 
        } 
        // Like BREAK, assignment also sets the Specified flag. Clearing
        // KEEP_WITH_PREVIOUSSpecified afterwards hides the attribute again.
        set { 
          m_KEEP_WITH_PREVIOUS = value; 
          m_KEEP_WITH_PREVIOUSSpecified = true; 
        }
      } 

      public bool KEEP_WITH_PREVIOUSSpecified { 
        get { 
          return m_KEEP_WITH_PREVIOUSSpecified; 
        } 
        set { 
          m_KEEP_WITH_PREVIOUSSpecified = value; 
        } 
      } 

      protected string m_HELP_ENTRY;

      public string HELP_ENTRY
      { 
        get { 
          return m_HELP_ENTRY; 
        } 
        set { 
          m_HELP_ENTRY = value; 
        } 
      } 
    #endregion // Schema Attributes 

    #region Child Elements

      /// <summary>
      /// Optional first child. It is written before every Choice item and parsed before them.
      /// </summary>
      protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_ITEM_LABEL;
    
      public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ITEM_LABEL { 
        get { 
          return m_ITEM_LABEL; 
        } 
        set { 
          m_ITEM_LABEL = value; 
        }
      } 

      /// <summary>
      /// Mixed content children in document order. Null means none were parsed. __ToXml writes only
      /// entries whose runtime type is one of the types it tests, so other objects in the list are
      /// silently skipped.
      /// </summary>
      protected List<object> m_Choice;
    
      public List<object> Choice { 
        get { 
          return m_Choice; 
        } 
        set { 
          m_Choice = value; 
        }
      } 


    /// <summary>
    /// Optional last child, always written after the Choice items.
    /// </summary>
    protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;

    public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT { 
      get { 
        return m_VARIATION_POINT; 
      } 
      set { 
        m_VARIATION_POINT = value; 
      } 
    } 
    #endregion // Child Elements 

    /// <summary>
    /// Calls Algo.IncR, writes the element, then ends the line with CRLF after the end tag.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
        Algo.IncR();
        __ToXml(sbXml, sTag, sType);
        sbXml.Write('\r', '\n');
      }

    /// <summary>
    /// sTag is the element name to write. sType is the schema type the caller expects, and it
    /// controls whether an xsi:type attribute is added.
    /// </summary>
    internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the buffer room needed: fixed costs for tag brackets and attribute names, plus 8
      // characters per character of each string attribute to leave room for escaping. For sTag
      // "LABELED-ITEM" with every string null, the total is 12 + 113 = 125. A 3-character VIEW
      // adds 24, giving 149.
      int size = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 6 + ((m_SI != null) ? (m_SI.Length * 8) : 0) + 8 + ((m_VIEW != null) ? (m_VIEW.Length * 8) : 0) + 9 + 8 + 22 + 7 + 14 + ((m_HELP_ENTRY != null) ? (m_HELP_ENTRY.Length * 8) : 0) + 12 + 12;

      sbXml.Require((uint)size);
      sbXml.Write('<'); sbXml.Write(sTag);
      // The type is stated explicitly only when the caller's expected type differs, for example
      // when this object fills a slot declared with a base type.
      if (sType != "LABELED-ITEM") sbXml.Write(" xsi:type=\"LABELED-ITEM\"");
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
      if (m_SI != null)
      {
        sbXml.Write(" SI=\"");
        sbXml.WriteEscaped(m_SI);
        sbXml.Write('"');
      }
      if (m_VIEW != null)
      {
        sbXml.Write(" VIEW=\"");
        sbXml.WriteEscaped(m_VIEW);
        sbXml.Write('"');
      }
      if (m_BREAKSpecified)
      {
        sbXml.Write(" BREAK=\"");
        // Only ordinals 0 and 1 have entries in the lookup table. Any other value writes an empty
        // attribute, BREAK="".
        if ((int)m_BREAK < 2)
          sbXml.WriteRaw(c.__inl.LookupCHAPTER_ENUM_BREAK__SIMPLE[(int)m_BREAK]);
        sbXml.Write('"');
      }
      if (m_KEEP_WITH_PREVIOUSSpecified)
      {
        sbXml.Write(" KEEP-WITH-PREVIOUS=\"");
        if ((int)m_KEEP_WITH_PREVIOUS < 2)
          sbXml.WriteRaw(c.__inl.LookupKEEP_WITH_PREVIOUS_ENUM__SIMPLE[(int)m_KEEP_WITH_PREVIOUS]);
        sbXml.Write('"');
      }
      if (m_HELP_ENTRY != null)
      {
        sbXml.Write(" HELP-ENTRY=\"");
        sbXml.WriteEscaped(m_HELP_ENTRY);
        sbXml.Write('"');
      }
      // The start tag is always closed with '>' and a line break, even when there are no children,
      // so the element is never self-closing on output.
      sbXml.Write('>', '\r', '\n');
      if (m_ITEM_LABEL != null) m_ITEM_LABEL.ToXml(sbXml, "ITEM-LABEL", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      // Each entry is tested against every listed type in turn, and the element name passed to
      // ToXml is the one FromXml looks for. For example, a MULTI_LANGUAGE_PARAGRAPH is written as
      // <P>.
      if (m_Choice != null)
        foreach (object t in m_Choice)
        {
          {
            ValreRex.ASLL.MSR_QUERY_P_2 __child = t as ValreRex.ASLL.MSR_QUERY_P_2;
            if (__child != null)
              __child.ToXml(sbXml, "MSR-QUERY-P-2", "MSR-QUERY-P-2");
          }
          {
            ValreRex.ASLL.MULTI_LANGUAGE_PARAGRAPH __child = t as ValreRex.ASLL.MULTI_LANGUAGE_PARAGRAPH;
            if (__child != null)
              __child.ToXml(sbXml, "P", "MULTI-LANGUAGE-PARAGRAPH");
          }
          {
            ValreRex.ASLL.MULTI_LANGUAGE_VERBATIM __child = t as ValreRex.ASLL.MULTI_LANGUAGE_VERBATIM;
            if (__child != null)
              __child.ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");
          }
          {
            ValreRex.ASLL.LIST __child = t as ValreRex.ASLL.LIST;
            if (__child != null)
              __child.ToXml(sbXml, "LIST", "LIST");
          }
          {
            ValreRex.ASLL.DEF_LIST __child = t as ValreRex.ASLL.DEF_LIST;
            if (__child != null)
              __child.ToXml(sbXml, "DEF-LIST", "DEF-LIST");
          }
          {
            ValreRex.ASLL.LABELED_LIST __child = t as ValreRex.ASLL.LABELED_LIST;
            if (__child != null)
              __child.ToXml(sbXml, "LABELED-LIST", "LABELED-LIST");
          }
          {
            ValreRex.ASLL.ML_FORMULA __child = t as ValreRex.ASLL.ML_FORMULA;
            if (__child != null)
              __child.ToXml(sbXml, "FORMULA", "ML-FORMULA");
          }
          {
            ValreRex.ASLL.ML_FIGURE __child = t as ValreRex.ASLL.ML_FIGURE;
            if (__child != null)
              __child.ToXml(sbXml, "FIGURE", "ML-FIGURE");
          }
          {
            ValreRex.ASLL.NOTE __child = t as ValreRex.ASLL.NOTE;
            if (__child != null)
              __child.ToXml(sbXml, "NOTE", "NOTE");
          }
          {
            ValreRex.ASLL.TRACEABLE_TEXT __child = t as ValreRex.ASLL.TRACEABLE_TEXT;
            if (__child != null)
              __child.ToXml(sbXml, "TRACE", "TRACEABLE-TEXT");
          }
          {
            ValreRex.ASLL.STRUCTURED_REQ __child = t as ValreRex.ASLL.STRUCTURED_REQ;
            if (__child != null)
              __child.ToXml(sbXml, "STRUCTURED-REQ", "STRUCTURED-REQ");
          }
        }
	    // VARIATION-POINT comes last, matching the position where FromXml looks for it after the
	    // Choice loop ends.
	    if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// Wraps the string in a scanner for the LABELED-ITEM tag and disposes it afterwards. The
    /// end-tag flag from the inner overload is discarded.
    /// </summary>
    public static LABELED_ITEM FromXml(string sXml) { 
      Algo.IncR();
      using (StringParser s = new StringParser(sXml, "LABELED-ITEM", false)) {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Compares text.Length characters starting at the current position, with no bounds check of
    /// its own. Callers first call s.Require with a count at least as long as the longest text they
    /// test. The position does not move, so callers advance s.pos themselves after a match.
    /// </summary>
    private static unsafe bool IsAt(StringParser s, string text) {
      char* p = s.buffer + s.pos;
      for (int i = 0; i < text.Length; i++)
        if (p[i] != text[i])
          return false;
      return true;
    }

    /// <summary>
    /// Expects the scanner to sit just past the element name. It returns with bScanEndTag false
    /// when the element closed without a separate child section, in which case the caller does not
    /// look for a closing tag.
    /// </summary>
    internal static LABELED_ITEM FromXml(StringParser s, out bool bScanEndTag) { 
      LABELED_ITEM __obj = new LABELED_ITEM();
      // One flag per known attribute, in declaration order (S, T, SI, VIEW, BREAK,
      // KEEP-WITH-PREVIOUS, HELP-ENTRY). A second occurrence of the same attribute throws an
      // Extension error.
      bool loop_0 = false;
      bool loop_1 = false;
      bool loop_2 = false;
      bool loop_3 = false;
      bool loop_4 = false;
      bool loop_5 = false;
      bool loop_6 = false;
      do {
        s.SpacesOpt();
        // 19 is the length of "KEEP-WITH-PREVIOUS=", the longest prefix tested, so one Require
        // covers every IsAt in this iteration. s.strTag records the attribute being matched for
        // the scanner's use.
        s.Require(19); s.strTag = "S"; if (IsAt(s, "S=")) { s.pos += 2; if (loop_0) throw new XmlScanException(Error.Extension, "S", s.strXml); __obj.m_S = s.ScanAttributeValue(); loop_0 = true; continue; }
        s.strTag = "T"; if (IsAt(s, "T=")) { s.pos += 2; if (loop_1) throw new XmlScanException(Error.Extension, "T", s.strXml); __obj.m_T = s.ScanAttributeValue(); loop_1 = true; continue; }
        s.strTag = "SI"; if (IsAt(s, "SI=")) { s.pos += 3; if (loop_2) throw new XmlScanException(Error.Extension, "SI", s.strXml); __obj.m_SI = s.ScanAttributeValue(); loop_2 = true; continue; }
        s.strTag = "VIEW"; if (IsAt(s, "VIEW=")) { s.pos += 5; if (loop_3) throw new XmlScanException(Error.Extension, "VIEW", s.strXml); __obj.m_VIEW = s.ScanAttributeValue(); loop_3 = true; continue; }
        // The enum is scanned against the same lookup table __ToXml writes from, and the Specified
        // flag is set so the attribute will be written again.
        s.strTag = "BREAK"; if (IsAt(s, "BREAK=")) { s.pos += 6; if (loop_4) throw new XmlScanException(Error.Extension, "BREAK", s.strXml); __obj.m_BREAK = (CHAPTER_ENUM_BREAK__SIMPLE)s.ScanEnum(c.__inl.LookupCHAPTER_ENUM_BREAK__SIMPLE); __obj.m_BREAKSpecified = true; loop_4 = true; continue; }
        s.strTag = "KEEP-WITH-PREVIOUS"; if (IsAt(s, "KEEP-WITH-PREVIOUS=")) { s.pos += 19; if (loop_5) throw new XmlScanException(Error.Extension, "KEEP-WITH-PREVIOUS", s.strXml); __obj.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE)s.ScanEnum(c.__inl.LookupKEEP_WITH_PREVIOUS_ENUM__SIMPLE); __obj.m_KEEP_WITH_PREVIOUSSpecified = true; loop_5 = true; continue; }
        s.strTag = "HELP-ENTRY"; if (IsAt(s, "HELP-ENTRY=")) { s.pos += 11; if (loop_6) throw new XmlScanException(Error.Extension, "HELP-ENTRY", s.strXml); __obj.m_HELP_ENTRY = s.ScanAttributeValue(); loop_6 = true; continue; }
        // Attribute scanning stops at either '>' or "/>". The two cases are told apart right after
        // the loop.
        if (IsAt(s, ">") || IsAt(s, "/>"))
          break;
        // Any attribute not matched above is consumed by ScanAttribute instead of being stored on
        // the object.
        s.ScanAttribute();
      } while (true);

      s.strTag = null;
      bScanEndTag = true;
      // A bare '>' means content follows, so children are parsed. Otherwise ScanEndTag's result
      // decides whether the child section runs.
      if (IsAt(s, ">"))
        s.pos++;
      else
        bScanEndTag = s.ScanEndTag();
      if (bScanEndTag) {
        s.SpacesOpt();
        // 11 is the length of "<ITEM-LABEL". Require(12) asks for one more character so IsTagEnd
        // can inspect the character that follows the name. The tag pushed here is popped at
        // max_level-- whether or not the child matched.
        s.max_level++; s.tags[s.max_level] = "ITEM-LABEL"; s.Require(12); if (IsAt(s, "<ITEM-LABEL") && s.IsTagEnd(11)) {
          s.pos += 11;
          bool bChildEnd;
          __obj.m_ITEM_LABEL= MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bChildEnd);
          // When the child reports an end tag, its closing "</ITEM-LABEL" must follow or scanError
          // is raised. Anything between the name and '>' is left to SkipElementRest.
          if (bChildEnd)
          {
            s.Require(13); if (!IsAt(s, "</ITEM-LABEL")) s.scanError("ITEM-LABEL");
            s.pos += 12;
            if (IsAt(s, ">"))
              s.pos++;
            else
              s.SkipElementRest();
          }
        }
        s.max_level--;
        // Each pass reads at most one child. The alternatives are tried in the fixed order below,
        // and an element that matches none of them ends the list.
        do
        {
          s.SpacesOpt();
          // Reset on every pass. Once an alternative fills it, the null checks below skip every
          // later alternative.
          object __obj_2 = null;
          s.max_level++; s.tags[s.max_level] = "MSR-QUERY-P-2"; s.Require(15); if (IsAt(s, "<MSR-QUERY-P-2") && s.IsTagEnd(14)) {
            s.pos += 14;
            if (__obj_2 != null)
              throw new XmlScanException(Error.Ambiguous, "MSR-QUERY-P-2", s.strXml);
            bool bChildEnd;
            __obj_2 = ValreRex.ASLL.MSR_QUERY_P_2.FromXml(s, out bChildEnd);
            if (bChildEnd)
            {
              s.Require(16); if (!IsAt(s, "</MSR-QUERY-P-2")) s.scanError("MSR-QUERY-P-2"); s.pos += 15;
              if (IsAt(s, ">"))
                s.pos++;
              else
                s.SkipElementRest();
            }
          }
          s.max_level--;
          // The same pattern repeats for each alternative: push the tag name, require name length
          // + 1 characters, match, parse, then verify the matching closing tag, whose Require is
          // one more than its length.
          if (__obj_2 == null)
          {
            s.max_level++; s.tags[s.max_level] = "P"; s.Require(3); if (IsAt(s, "<P") && s.IsTagEnd(2)) {
              s.pos += 2;
              if (__obj_2 != null)
                throw new XmlScanException(Error.Ambiguous, "P", s.strXml);
              bool bChildEnd;
              __obj_2 = MULTI_LANGUAGE_PARAGRAPH.FromXml(s, out bChildEnd);
              if (bChildEnd)
              {
                s.Require(4); if (!IsAt(s, "</P")) s.scanError("P"); s.pos += 3;
                if (IsAt(s, ">"))
                  s.pos++;
                else
                  s.SkipElementRest();
              }
            }
            s.max_level--;
          }
          if (__obj_2 == null)
          {
            s.max_level++; s.tags[s.max_level] = "VERBATIM"; s.Require(10); if (IsAt(s, "<VERBATIM") && s.IsTagEnd(9)) {
              s.pos += 9;
              if (__obj_2 != null)
                throw new XmlScanException(Error.Ambiguous, "VERBATIM", s.strXml);
              bool bChildEnd;
              __obj_2 = MULTI_LANGUAGE_VERBATIM.FromXml(s, out bChildEnd);
              if (bChildEnd)
              {
                s.Require(11); if (!IsAt(s, "</VERBATIM")) s.scanError("VERBATIM"); s.pos += 10;
                if (IsAt(s, ">"))
                  s.pos++;
                else
                  s.SkipElementRest();
              }
            }
            s.max_level--;
          }
          if (__obj_2 == null)
          {
            s.max_level++; s.tags[s.max_level] = "LIST"; s.Require(6); if (IsAt(s, "<LIST") && s.IsTagEnd(5)) {
              s.pos += 5;
              if (__obj_2 != null)
                throw new XmlScanException(Error.Ambiguous, "LIST", s.strXml);
              bool bChildEnd;
              __obj_2 = LIST.FromXml(s, out bChildEnd);
              if (bChildEnd)
              {
                s.Require(7); if (!IsAt(s, "</LIST")) s.scanError("LIST"); s.pos += 6;
                if (IsAt(s, ">"))
                  s.pos++;
                else
                  s.SkipElementRest();
              }
            }
            s.max_level--;
          }
          if (__obj_2 == null)
          {
            s.max_level++; s.tags[s.max_level] = "DEF-LIST"; s.Require(10); if (IsAt(s, "<DEF-LIST") && s.IsTagEnd(9)) {
              s.pos += 9;
              if (__obj_2 != null)
                throw new XmlScanException(Error.Ambiguous, "DEF-LIST", s.strXml);
              bool bChildEnd;
              __obj_2 = DEF_LIST.FromXml(s, out bChildEnd);
              if (bChildEnd)
              {
                s.Require(11); if (!IsAt(s, "</DEF-LIST")) s.scanError("DEF-LIST"); s.pos += 10;
                if (IsAt(s, ">"))
                  s.pos++;
                else
                  s.SkipElementRest();
              }
            }
            s.max_level--;
          }
          if (__obj_2 == null)
          {
            s.max_level++; s.tags[s.max_level] = "LABELED-LIST"; s.Require(14); if (IsAt(s, "<LABELED-LIST") && s.IsTagEnd(13)) {
              s.pos += 13;
              if (__obj_2 != null)
                throw new XmlScanException(Error.Ambiguous, "LABELED-LIST", s.strXml);
              bool bChildEnd;
              __obj_2 = LABELED_LIST.FromXml(s, out bChildEnd);
              if (bChildEnd)
              {
                s.Require(15); if (!IsAt(s, "</LABELED-LIST")) s.scanError("LABELED-LIST"); s.pos += 14;
                if (IsAt(s, ">"))
                  s.pos++;
                else
                  s.SkipElementRest();
              }
            }
            s.max_level--;
          }
          if (__obj_2 == null)
          {
            s.max_level++; s.tags[s.max_level] = "FORMULA"; s.Require(9); if (IsAt(s, "<FORMULA") && s.IsTagEnd(8)) {
              s.pos += 8;
              if (__obj_2 != null)
                throw new XmlScanException(Error.Ambiguous, "FORMULA", s.strXml);
              bool bChildEnd;
              __obj_2 = ML_FORMULA.FromXml(s, out bChildEnd);
              if (bChildEnd)
              {
                s.Require(10); if (!IsAt(s, "</FORMULA")) s.scanError("FORMULA"); s.pos += 9;
                if (IsAt(s, ">"))
                  s.pos++;
                else
                  s.SkipElementRest();
              }
            }
            s.max_level--;
          }
          if (__obj_2 == null)
          {
            s.max_level++; s.tags[s.max_level] = "FIGURE"; s.Require(8); if (IsAt(s, "<FIGURE") && s.IsTagEnd(7)) {
              s.pos += 7;
              if (__obj_2 != null)
                throw new XmlScanException(Error.Ambiguous, "FIGURE", s.strXml);
              bool bChildEnd;
              __obj_2 = ML_FIGURE.FromXml(s, out bChildEnd);
              if (bChildEnd)
              {
                s.Require(9); if (!IsAt(s, "</FIGURE")) s.scanError("FIGURE"); s.pos += 8;
                if (IsAt(s, ">"))
                  s.pos++;
                else
                  s.SkipElementRest();
              }
            }
            s.max_level--;
          }
          if (__obj_2 == null)
          {
            s.max_level++; s.tags[s.max_level] = "NOTE"; s.Require(6); if (IsAt(s, "<NOTE") && s.IsTagEnd(5)) {
              s.pos += 5;
              if (__obj_2 != null)
                throw new XmlScanException(Error.Ambiguous, "NOTE", s.strXml);
              bool bChildEnd;
              __obj_2 = NOTE.FromXml(s, out bChildEnd);
              if (bChildEnd)
              {
                s.Require(7); if (!IsAt(s, "</NOTE")) s.scanError("NOTE"); s.pos += 6;
                if (IsAt(s, ">"))
                  s.pos++;
                else
                  s.SkipElementRest();
              }
            }
            s.max_level--;
          }
          if (__obj_2 == null)
          {
            s.max_level++; s.tags[s.max_level] = "TRACE"; s.Require(7); if (IsAt(s, "<TRACE") && s.IsTagEnd(6)) {
              s.pos += 6;
              if (__obj_2 != null)
                throw new XmlScanException(Error.Ambiguous, "TRACE", s.strXml);
              bool bChildEnd;
              __obj_2 = TRACEABLE_TEXT.FromXml(s, out bChildEnd);
              if (bChildEnd)
              {
                s.Require(8); if (!IsAt(s, "</TRACE")) s.scanError("TRACE"); s.pos += 7;
                if (IsAt(s, ">"))
                  s.pos++;
                else
                  s.SkipElementRest();
              }
            }
            s.max_level--;
          }
          if (__obj_2 == null)
          {
            s.max_level++; s.tags[s.max_level] = "STRUCTURED-REQ"; s.Require(16); if (IsAt(s, "<STRUCTURED-REQ") && s.IsTagEnd(15)) {
              s.pos += 15;
              if (__obj_2 != null)
                throw new XmlScanException(Error.Ambiguous, "STRUCTURED-REQ", s.strXml);
              bool bChildEnd;
              __obj_2 = STRUCTURED_REQ.FromXml(s, out bChildEnd);
              if (bChildEnd)
              {
                s.Require(17); if (!IsAt(s, "</STRUCTURED-REQ")) s.scanError("STRUCTURED-REQ"); s.pos += 16;
                if (IsAt(s, ">"))
                  s.pos++;
                else
                  s.SkipElementRest();
              }
            }
            s.max_level--;
          }
          // Nothing matched at this position, so the scanner is left where it is for the
          // VARIATION-POINT check or the caller's end-tag handling.
          if (__obj_2 == null)
            break;
          // The list is created only when a first child is found, so an element without content
          // children keeps Choice null rather than an empty list.
          if (__obj.m_Choice == null)
            __obj.m_Choice = new List<object>();
          __obj.m_Choice.Add(__obj_2);
        } while (true);
	      // Drops spare list capacity once parsing of this list is finished.
	      if (__obj.m_Choice != null) __obj.m_Choice.TrimExcess();
	      s.SpacesOpt();
        // 16 is the length of "<VARIATION-POINT". This is the last child checked, so anything else
        // left here is handled by the caller.
        s.max_level++; s.tags[s.max_level] = "VARIATION-POINT"; s.Require(17); if (IsAt(s, "<VARIATION-POINT") && s.IsTagEnd(16)) {
          s.pos += 16;
          bool bChildEnd; 
          __obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bChildEnd); 
          if (bChildEnd)
          {
            s.Require(18); if (!IsAt(s, "</VARIATION-POINT")) s.scanError("VARIATION-POINT"); s.pos += 17;
            if (IsAt(s, ">"))
              s.pos++;
            else
              s.SkipElementRest();
          }
        }
        s.max_level--;
        s.SpacesOpt();
      }
      else
        s.SpacesOpt();
      // Returns the object even when no attributes or children were found. Unset strings stay
      // null, and enum flags stay false.
      return __obj;
    }

  }
}
