/*
 * Writes and reads a container element that holds a list of SW_CALPRM_AXIS children and the
 * optional string attributes S and T. ToXml emits the start tag, an xsi:type only when the
 * expected type differs, the escaped S and T values, then each non-null child through its own
 * ToXml, then the end tag. FromXml first reads attributes in any order, rejecting duplicates and
 * skipping unknown ones. If the tag is not self-closing, it then hands each child element to
 * SW_CALPRM_AXIS.FromXml, raising the scanner depth while the children are read.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CALPRM_AXIS_SET;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
  public partial class SW_CALPRM_AXIS_SET : ARObjectBase
  {

  #region Attributes
    #endregion

  #region Elements
    /// <summary>
    /// Stays null until a child is parsed or a list is assigned; ToXml writes no children for null
    /// and skips null entries.
    /// </summary>
    protected List<SW_CALPRM_AXIS> m_SW_CALPRM_AXIS;
    public List<SW_CALPRM_AXIS> SW_CALPRM_AXIS { get { return m_SW_CALPRM_AXIS; } set { m_SW_CALPRM_AXIS = value; } }
    #endregion

    /// <summary>
    /// Public entry point: checks the runtime, writes the element and ends it with CRLF.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      HelperMethods.CheckForCorrectRuntime();
      ToXml(sbXml, sTag, sType, false);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml(XmlStreamWriter sbXml, string sTag, string sType, bool bInnerElement)
    {
      // Example: with tag SW-CALPRM-AXIS-SET (18 chars), S of 2 chars and T null, this gives
      // 5+18+5+16+5+0+18+12 = 79 bytes reserved before writing.
      int iExactLen = 5                                                            // <tag></tag>
                    + sTag.Length
                    + 5 + (m_S != null ? m_S.Length * 8 : 0)                       // ' S=""'
                    + 5 + (m_T != null ? m_T.Length * 8 : 0)                       // ' T=""'
                    + 18                                                           // ' xsi:type=""'
                    + 12;                                                          // max amount of bytes for ##GT specials (&#XXXXXXXXXX;)
      sbXml.EnsureBufferSize((uint)iExactLen);

      sbXml.Append('<');
        sbXml.Append( sTag);
      // xsi:type is written only when the caller expects a different type for this tag.
      if (sType != "SW-CALPRM-AXIS-SET")
      {
        sbXml.Append(@" xsi:type=""SW-CALPRM-AXIS-SET""");
      }
      if (m_S != null)
      {
        sbXml.Append(@" S=""");
          sbXml.AppendEscaped( m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(@" T=""");
          sbXml.AppendEscaped( m_T);
        sbXml.Append('"');
      }
      // The start tag is closed with a line break because child elements follow, not text.
      sbXml.Append('>', '\r', '\n');
      if (m_SW_CALPRM_AXIS != null)
      {
        // Children are written with their own tag as the expected type, so none of them gets an
        // xsi:type.
        foreach (SW_CALPRM_AXIS data in m_SW_CALPRM_AXIS) { if (data != null) data.ToXml(sbXml, "SW-CALPRM-AXIS", "SW-CALPRM-AXIS"); }
      }
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// The scanner is disposed after parsing, and the end-tag flag is discarded.
    /// </summary>
    public static SW_CALPRM_AXIS_SET FromXml(string sXml)
    {
      HelperMethods.CheckForCorrectRuntime();
      using (XmlStreamScanner sc = new XmlStreamScanner(sXml, "SW-CALPRM-AXIS-SET", false))
        return FromXml(sc,out _);
    }

    /// <summary>
    /// Expects the scanner to sit just past the tag name; bScanEndTag tells the caller whether
    /// content and a closing tag follow (false for a self-closing tag).
    /// </summary>
    internal static unsafe SW_CALPRM_AXIS_SET FromXml(XmlStreamScanner sc, out bool bScanEndTag)
    {
      SW_CALPRM_AXIS_SET retVal = new SW_CALPRM_AXIS_SET();
      bool bVar_S = false;
      bool bVar_T = false;

      while (true)
      {
        sc.SkipSpaces();
        sc.EnsureBufferSize(2);
        sc._nameLeftToRight = "S";
        // The next characters are compared as one packed uint against a constant; a match means
        // attribute S, whose name and following character are then skipped.
        if (*(uint*)&sc.Current[sc.Pos] == 3997779u)
        {
          sc.Pos += 2;
          // A repeated attribute throws NAME_ALREADY_SET instead of overwriting the first value.
          if (bVar_S) throw new XmlScanException(Error.NAME_ALREADY_SET, "S", sc._file);
          retVal.m_S = sc.ScanAttribute();
          bVar_S = true;
          continue;
        }
        sc._nameLeftToRight = "T";
        if (*(uint*)&sc.Current[sc.Pos] == 3997780u)
        {
          sc.Pos += 2;
          if (bVar_T) throw new XmlScanException(Error.NAME_ALREADY_SET, "T", sc._file);
          retVal.m_T = sc.ScanAttribute();
          bVar_T = true;
          continue;
        }
        // The attribute loop ends only at '>' or '/>'; any other unmatched attribute is skipped,
        // so unknown attributes are tolerated.
        if (sc.Current[sc.Pos] == '>' || sc.Current[sc.Pos] == '/' && sc.Current[sc.Pos + 1] == '>')
          break;
        sc.SkipAttribute();
      }

      sc._nameLeftToRight = null;
      bScanEndTag = true;
      if (sc.Current[sc.Pos] == '>')
        sc.Pos += 1;
      else
        bScanEndTag = sc.ScanSimpleEnd();

      if (bScanEndTag)
      {
        // Depth and the debug tag name are set for the child level and undone after the loop.
        sc._nDepth += 1;
        sc._dbg_tagstr[sc._nDepth] = "SW-CALPRM-AXIS";

        while (true)
        {
          sc.SkipSpaces();
          sc.EnsureBufferSize(16);
          // A cheap check of the first two chars filters candidates before the wide comparisons;
          // LoadBufferReverse(15) must also succeed for a match.
          if (sc.Current[sc.Pos] == '<'
            && sc.Current[sc.Pos + 1] == 'S'
            && *(long*)&sc.Current[sc.Pos + 1] == 18859016718843987
            && *(long*)&sc.Current[sc.Pos + 5] == 23081291692638273
            && *(long*)&sc.Current[sc.Pos + 9] == 24770077126361165
            && *((uint*)&sc.Current[sc.Pos + 13]) == 5439561
            && sc.LoadBufferReverse(15))
          {
            // Skips the opening tag name so the child parser starts at its attributes.
            sc.Pos += 15;
            if (retVal.m_SW_CALPRM_AXIS == null) retVal.m_SW_CALPRM_AXIS = new List<SW_CALPRM_AXIS>();
            bool bChildEndTag;
            retVal.m_SW_CALPRM_AXIS.Add(ValreRex.ASLL.SW_CALPRM_AXIS.FromXml(sc, out bChildEndTag));

            // A closing tag is consumed only when the child was not self-closing; a mismatch goes
            // to ReportTagUnexpected.
            if (bChildEndTag)
            {
              sc.EnsureBufferSize(17);
              if ((*(uint*)&sc.Current[sc.Pos]   - 3080252) != 0
               || *(long*)&sc.Current[sc.Pos + 2] - 18859016718843987 != 0
               || *(long*)&sc.Current[sc.Pos + 6] - 23081291692638273 != 0
               || *(long*)&sc.Current[sc.Pos + 10] - 24770077126361165 != 0
               || *(uint*)&sc.Current[sc.Pos + 14] - 5439561 != 0)
                 sc.ReportTagUnexpected("SW-CALPRM-AXIS");

              sc.Pos += 16;
              // After the 16 matched chars, either '>' follows directly or SkipEndTagRest consumes
              // the rest of the end tag.
              if (sc.Current[sc.Pos] == '>')
                sc.Pos += 1;
              else
                sc.SkipEndTagRest();
            }
            continue;

          }
          // The first non-matching element ends the child list; this element's own end tag is left
          // for the caller.
          break;
        }

        // TrimExcess drops spare list capacity once all children are read.
        if (retVal.m_SW_CALPRM_AXIS != null)
          retVal.m_SW_CALPRM_AXIS.TrimExcess();

        sc._nDepth -= 1;
        sc.SkipSpaces();
      }
      else
        sc.SkipSpaces();

      // Without any children, the list stays null.
      return retVal;
    }
  }
}
