/*
 * Reads and writes an L-OVERVIEW-PARAGRAPH element, which has a required L attribute, optional S,
 * T and BLUEPRINT-VALUE attributes, and mixed content of text and inline child elements kept in
 * document order in Choice. WriteXml emits the start tag and attributes, then walks Choice and
 * hands each item to its own type's writer under a fixed tag; ToXml adds a line break after that
 * output. FromXml opens a scanner on a string and calls Scan, which reads attributes in any order.
 * Scan then keeps trying each child tag through ScanChild, falling back to ScanText, until nothing
 * matches. ScanChild and ScanText each raise the scanner's depth counter and lower it again before
 * returning, so nesting stays balanced on both the matched and unmatched paths.
 */
using ValreRex.Xml.Dialects.File_L_OVERVIEW_PARAGRAPH;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using xb = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
  public partial class L_OVERVIEW_PARAGRAPH : ARObjectBase
  {
    #region Members

    /// <summary>
    /// Required on read: Scan throws MissingAttribute when no L= is found.
    /// </summary>
    protected L_ENUM__SIMPLE m_L;
    protected string m_BLUEPRINT_VALUE;
    /// <summary>
    /// Ordered mixed content: BR, SL_OVERVIEW_PARAGRAPH, TRACE-REF, TT, XREF, XREF_TARGET,
    /// EMPHASIS_TEXT, SUPSCRIPT, SUBSCRIPT, INDEX_ENTRY and XString items; it stays null when the
    /// element has no content.
    /// </summary>
    protected List<object> m_Choice;

    #endregion

    /// <summary>
    /// Shape shared by every child parser passed to ScanChild; bScanEndTag reports whether the
    /// child still has a separate closing tag to consume.
    /// </summary>
    private delegate object ChildScanner(xb s, out bool bScanEndTag);

    public L_ENUM__SIMPLE L
    {
      get { return m_L; }
      set { m_L = value; }
    }

    public string BLUEPRINT_VALUE
    {
      get { return m_BLUEPRINT_VALUE; }
      set { m_BLUEPRINT_VALUE = value; }
    }

    public List<object> Choice
    {
      get { return m_Choice; }
      set { m_Choice = value; }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The CR LF pair is appended only here, so nested elements written through WriteXml get no
      // line break of their own.
      WriteXml(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate made before any output: the constants add up to 78, each attribute value
      // counts 8 per character, and Choice content is not counted. Example: sTag "P", S and T
      // null, BLUEPRINT-VALUE "ab" gives 78 + 1 + 16 = 95.
      int size = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 5 + 7 + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 20 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)size);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The xsi:type attribute is written only when the caller's expected type differs from this
      // element's own type name.
      if (sType != "L-OVERVIEW-PARAGRAPH")
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"L-OVERVIEW-PARAGRAPH\"");
      }
      if (m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080(" L=\"");
      // L="..." is always written; when m_L is 137 or more no entry of c.e.pi is read and the
      // quotes stay empty.
      if ((int)m_L < 137)
      {
        sbXml.__nb34cdb7d35bdf9c33b336216(c.e.pi[(int)m_L]);
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      if (m_Choice != null)
      {
        // Each item is tested against every type in turn rather than in an else-if chain; an item
        // of none of these types produces no output.
        foreach (object item in m_Choice)
        {
          BR br = item as BR;
          if (br != null)
          {
            br.__n2db1beb22c24b1d2b270bcc3(sbXml, "BR", "BR");
          }
          SL_OVERVIEW_PARAGRAPH formattedText = item as SL_OVERVIEW_PARAGRAPH;
          if (formattedText != null)
          {
            formattedText.ToXmlCore(sbXml, "FT", "SL-OVERVIEW-PARAGRAPH");
          }
          L_OVERVIEW_PARAGRAPHTRACE_REF traceRef = item as L_OVERVIEW_PARAGRAPHTRACE_REF;
          if (traceRef != null)
          {
            traceRef.__n2db1beb22c24b1d2b270bcc3(sbXml, "TRACE-REF", "L-OVERVIEW-PARAGRAPHTRACE-REF");
          }
          TT tt = item as TT;
          if (tt != null)
          {
            tt.ToXmlx(sbXml, "TT", "TT");
          }
          XREF xref = item as XREF;
          if (xref != null)
          {
            xref.WriteXml(sbXml, "XREF", "XREF");
          }
          XREF_TARGET xrefTarget = item as XREF_TARGET;
          if (xrefTarget != null)
          {
            xrefTarget.ToXml2(sbXml, "XREF-TARGET", "XREF-TARGET");
          }
          EMPHASIS_TEXT emphasis = item as EMPHASIS_TEXT;
          if (emphasis != null)
          {
            emphasis.InternalToXml(sbXml, "E", "EMPHASIS-TEXT");
          }
          SUPSCRIPT superscript = item as SUPSCRIPT;
          if (superscript != null)
          {
            superscript.ToXmlx(sbXml, "SUP", "SUPSCRIPT");
          }
          SUBSCRIPT subscript = item as SUBSCRIPT;
          if (subscript != null)
          {
            subscript.ToXmlx(sbXml, "SUB", "SUBSCRIPT");
          }
          INDEX_ENTRY indexEntry = item as INDEX_ENTRY;
          if (indexEntry != null)
          {
            indexEntry.ToXmlContent(sbXml, "IE", "INDEX-ENTRY");
          }
          // Plain text goes through the same writer call used for attribute values.
          if (item is XString text)
          {
            sbXml.__n3a49d911419a67196df561c9(text);
          }
        }
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static L_OVERVIEW_PARAGRAPH FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The using block disposes the scanner once Scan returns or throws; the end-tag flag of the
      // root is not used here.
      using (xb scanner = new xb(sXml, "L-OVERVIEW-PARAGRAPH", false))
      {
        bool bScanEndTag;
        return Scan(scanner, out bScanEndTag);
      }
    }

    internal static L_OVERVIEW_PARAGRAPH Scan(xb s, out bool bScanEndTag)
    {
      L_OVERVIEW_PARAGRAPH result = new L_OVERVIEW_PARAGRAPH();
      // One flag per attribute, so a second occurrence of the same name throws DuplicateAttribute
      // instead of overwriting the first.
      bool hasS = false;
      bool hasT = false;
      bool hasL = false;
      bool hasBlueprintValue = false;
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49();
        // 16 is the length of "BLUEPRINT-VALUE=", the longest prefix compared in this loop.
        s.__n25847212264bcb4a2fbc2383(16);
        s.__n24ab43d3dfc57203cd8291af = "S";
        if (IsAt(s, 0u, "S="))
        {
          // Moves the position past "S=" before the value is read; the T and L branches skip 2
          // characters the same way and BLUEPRINT-VALUE skips 16.
          s.__nfbf985a0b409cfd823ca7453 += 2u;
          if (hasS)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
          }
          result.m_S = s.__n895a7a184db74916e849a5ff();
          hasS = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "T";
        if (IsAt(s, 0u, "T="))
        {
          s.__nfbf985a0b409cfd823ca7453 += 2u;
          if (hasT)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
          }
          result.m_T = s.__n895a7a184db74916e849a5ff();
          hasT = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "L";
        if (IsAt(s, 0u, "L="))
        {
          s.__nfbf985a0b409cfd823ca7453 += 2u;
          if (hasL)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "L", s.__nc56c8504fd170a4b9af90909);
          }
          // L is read against the same c.e.pi table that WriteXml indexes, then cast to the enum.
          result.m_L = (L_ENUM__SIMPLE)s.__n94e3eb4631c0de35e1c1c7c6(c.e.pi);
          hasL = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
        if (IsAt(s, 0u, "BLUEPRINT-VALUE="))
        {
          s.__nfbf985a0b409cfd823ca7453 += 16u;
          if (hasBlueprintValue)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
          }
          result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
          hasBlueprintValue = true;
          continue;
        }
        // The attribute loop ends only at ">" or "/>"; any other text goes to the call at the end
        // of the loop and is checked again.
        if (IsAt(s, 0u, ">") || IsAt(s, 0u, "/>"))
        {
          break;
        }
        s.__n81a45d805e05f83160c284ff();
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      if (!hasL)
      {
        throw new XmlScanException(Error.MissingAttribute, "L-OVERVIEW-PARAGRAPH", s.__nc56c8504fd170a4b9af90909);
      }
      // With ">" the element has content and a closing tag; for "/>" the scanner call decides the
      // flag, and children are read only when it is true.
      bScanEndTag = true;
      if (IsAt(s, 0u, ">"))
      {
        s.__nfbf985a0b409cfd823ca7453++;
      }
      else
      {
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      if (bScanEndTag)
      {
        while (true)
        {
          string leadingText = s.__n07a82d4871b7af9b64a27f37();
          // The order of the tries matters: XREF is tried before XREF-TARGET, so ScanChild must
          // not accept "<XREF" when it is the start of "<XREF-TARGET".
          object child = ScanChild(s, "BR", BR.aep);
          if (child == null)
          {
            child = ScanChild(s, "FT", SL_OVERVIEW_PARAGRAPH.FromXml);
          }
          if (child == null)
          {
            child = ScanChild(s, "TRACE-REF", L_OVERVIEW_PARAGRAPHTRACE_REF.aey);
          }
          if (child == null)
          {
            child = ScanChild(s, "TT", TT.Scan);
          }
          if (child == null)
          {
            child = ScanChild(s, "XREF", XREF.__new);
          }
          if (child == null)
          {
            child = ScanChild(s, "XREF-TARGET", XREF_TARGET.FromXml2);
          }
          if (child == null)
          {
            child = ScanChild(s, "E", EMPHASIS_TEXT.Scan);
          }
          if (child == null)
          {
            child = ScanChild(s, "SUP", SUPSCRIPT.Scan);
          }
          if (child == null)
          {
            child = ScanChild(s, "SUB", SUBSCRIPT.Scan);
          }
          if (child == null)
          {
            child = ScanChild(s, "IE", INDEX_ENTRY.Scan);
          }
          if (child == null)
          {
            // Text is tried last, and only when no child tag matched; when this also fails the
            // loop ends, leaving the closing tag for the caller.
            child = ScanText(s, leadingText);
          }
          if (child == null)
          {
            break;
          }
          // The list is created on the first child only, so an empty element keeps Choice null,
          // matching the null check in WriteXml.
          if (result.m_Choice == null)
          {
            result.m_Choice = new List<object>();
          }
          result.m_Choice.Add(child);
        }
        if (result.m_Choice != null)
        {
          result.m_Choice.TrimExcess();
        }
      }
      s.__n5e747b5623309ecb8547ce49();
      return result;
    }

    private static object ScanChild(xb s, string sTag, ChildScanner scan)
    {
      object child = null;
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = sTag;
      s.__n25847212264bcb4a2fbc2383((uint)sTag.Length + 2u);
      // The third condition looks at the character just past the tag name; "<" plus the name alone
      // would also match a longer tag that starts with the same name.
      if (IsAt(s, 0u, "<") && IsAt(s, 1u, sTag) && s.__nc8d19c0233e2ff22d8e08c18((uint)sTag.Length + 1u))
      {
        // Skips "<" and the tag name so that the child parser starts at its attributes.
        s.__nfbf985a0b409cfd823ca7453 += (uint)sTag.Length + 1u;
        bool bScanEndTag;
        child = scan(s, out bScanEndTag);
        if (bScanEndTag)
        {
          // sTag.Length + 3 covers "</", the name and the following character checked below.
          s.__n25847212264bcb4a2fbc2383((uint)sTag.Length + 3u);
          if (!IsAt(s, 0u, "</") || !IsAt(s, 2u, sTag))
          {
            s.__ne0e72642323c3b9944a1ee93(sTag);
          }
          // Skips "</" and the tag name whether or not the name matched; a trailing ">" is then
          // consumed directly.
          s.__nfbf985a0b409cfd823ca7453 += (uint)sTag.Length + 2u;
          if (IsAt(s, 0u, ">"))
          {
            s.__nfbf985a0b409cfd823ca7453++;
          }
          else
          {
            s.__nf4a8642634f5dd9ed1159f35();
          }
        }
      }
      // Runs on both paths, undoing the increment above so the depth counter is balanced.
      s.__n422bc3492ff34cb974613531--;
      return child;
    }

    private static object ScanText(xb s, string leadingText)
    {
      object child = null;
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "XString";
      s.__n25847212264bcb4a2fbc2383(1);
      if (!IsAt(s, 0u, "<"))
      {
        XString text = s.__n3ca0e74da0d3920fb1f3a020();
        if (leadingText != null)
        {
          // Joins the text returned by the scanner call at the top of the child loop in front of
          // this run; for example "ab" and "cd" become "abcd".
          text.__n080c6bec36088345d741de4b = string.Concat(leadingText, text.__n080c6bec36088345d741de4b);
        }
        child = text;
      }
      s.__n422bc3492ff34cb974613531--;
      return child;
    }

    private static unsafe bool IsAt(xb s, uint offset, string text)
    {
      // The base pointer is read as chars, so position and offset count characters rather than
      // bytes.
      char* position = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + offset;
      // Compares character by character and stops at the first mismatch; an empty text returns
      // true.
      for (int i = 0; i < text.Length; i++)
      {
        if (position[i] != text[i])
        {
          return false;
        }
      }
      return true;
    }
  }
}
