/*
 * Holds an ordered mix of blueprint-policy elements and converts it to and from XML text. Writing
 * walks Choice and emits each entry under the tag that matches its runtime type, between an
 * opening and a closing sTag. Reading works on a shared XmlStreamScanner cursor. The outer FromXml
 * consumes the rest of the start tag, then repeatedly compares the raw UTF-16 buffer at the cursor
 * against each of three child start tags. It hands each match to that child's FromXml and checks
 * the matching end tag itself when the child reports one. The first position where no child tag
 * matches ends the list.
 */
using XmlSource = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_PRIMITIVE_DATA_TYPE_BLUEPRINT_POLICYS;
namespace ValreRex.ASLL
{
  #region usings

  using System.Collections.Generic;
  using ValreRex.Xml.Helper;

  #endregion

  public partial class APPLICATION_PRIMITIVE_DATA_TYPEBLUEPRINT_POLICYS
  {
    /// <summary>
    /// Stays null until at least one child is read or a list is assigned; entries keep document
    /// order, and reading adds only the three policy types.
    /// </summary>
    protected List<ARObjectBase> m_Choice;
    public List<ARObjectBase> Choice
    {
      get
      {
        return m_Choice;
      }
      set
      {
        m_Choice = value;
      }
    }

    /// <summary>
    /// Public entry: calls RuntimeCheck.Verify before writing, then follows the element with CRLF,
    /// which WriteXml alone does not add.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeCheck.Verify();
      WriteXml(sbXml, sTag);
      sbXml.Write("\r\n");
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves buffer room for the opening tag line: '<', the tag, '>' and CRLF.
      sbXml.EnsureCharacters((uint)(5 + sTag.Length));
      sbXml.Write("<");
      sbXml.Write(sTag);
      sbXml.Write(">\r\n");
      // A null list still yields an element with its opening and closing tags and nothing between
      // them.
      if(m_Choice != null)
      {
        // Each entry is tested against all three types in turn; a null entry or an entry of any
        // other type writes nothing.
        foreach(ARObjectBase o in m_Choice)
        {
          BLUEPRINT_POLICY_LIST ov = o as BLUEPRINT_POLICY_LIST;
          if(ov != null)
            ov.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
          BLUEPRINT_POLICY_NOT_MODIFIABLE sv = o as BLUEPRINT_POLICY_NOT_MODIFIABLE;
          if(sv != null)
            sv.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
          BLUEPRINT_POLICY_SINGLE sv2 = o as BLUEPRINT_POLICY_SINGLE;
          if(sv2 != null)
            sv2.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
        }
      }
      sbXml.WriteEnd(sTag);
    }

    /// <summary>
    /// Parses a standalone fragment: the scanner is built over sXml with the expected root name and
    /// disposed when done, and the end-tag flag from the inner reader is discarded.
    /// </summary>
    public static APPLICATION_PRIMITIVE_DATA_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
    {
      RuntimeCheck.Verify();
      using(XmlSource s = new XmlSource(sXml, "BLUEPRINT-POLICYS", false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the scanner to sit just after the element name of its own start tag. Sets
    /// bScanEndTag to tell the caller whether content followed and a closing tag still has to be
    /// matched; when it is false, no children are read.
    /// </summary>
    internal static APPLICATION_PRIMITIVE_DATA_TYPEBLUEPRINT_POLICYS FromXml(XmlSource s, out bool bScanEndTag)
    {
      APPLICATION_PRIMITIVE_DATA_TYPEBLUEPRINT_POLICYS r = new APPLICATION_PRIMITIVE_DATA_TYPEBLUEPRINT_POLICYS();
      bScanEndTag = true;
      unsafe
      {
        // A '>' right at the cursor closes the start tag and is consumed; any other character is
        // left to ScanEndTag, whose result decides whether content is parsed.
        if(*(char*)((byte*)s.m_punXml + s.m_nOffset * 2u) == '>')
          ++s.m_nOffset;
        else
          bScanEndTag = s.ScanEndTag();
        if(bScanEndTag)
        {
          // Each pass reads at most one child. The alternatives are tried in the order list,
          // not-modifiable, single, and a later try runs only while o is still null.
          do
          {
            s.SkipBlanks();
            ARObjectBase o = null;
            // The candidate name is pushed onto the scanner's context stack for the duration of
            // the attempt and popped after it, whether it matched or not.
            ++s.m_nContextDepth;
            s.m_asContext[s.m_nContextDepth] = "BLUEPRINT-POLICY-LIST";
            // Tag comparisons read the buffer directly, so enough characters are made available
            // first: '<' plus the 21-character name is 22, and one more covers the position passed
            // to Test.
            s.EnsureCharacters(23);
            // Matches the start tag without a string compare. '<' and the name's character at
            // offset 18 are checked first as a quick reject. Then each 64-bit read of four UTF-16
            // characters has its expected constant subtracted, and the ORed differences are zero
            // only when every chunk matches; s.Test(22) must also hold.
            if(*(char*)((byte*)s.m_punXml + s.m_nOffset * 2u) == '<' &&
               *(char*)((byte*)s.m_punXml + (s.m_nOffset + 18) * 2u) == 'L' &&
               ((*(long*)((byte*)s.m_punXml + (s.m_nOffset + 1) * 2u) - 0x00450055004C0042L) |
                (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 5) * 2u) - 0x004E004900520050L) |
                (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 9) * 2u) - 0x004F0050002D0054L) |
                (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 13) * 2u) - 0x005900430049004CL) |
                (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 17) * 2u) - 0x00530049004C002DL) |
                (uint)(*(char*)((byte*)s.m_punXml + (s.m_nOffset + 21) * 2u) - 'T')) == 0 &&
               s.Test(22))
            {
              // Moves past '<' and the name, leaving the cursor where the child's FromXml expects
              // it.
              s.m_nOffset += 22;
              if(o != null)
                throw new XmlScanException(Error.Assertion, "BLUEPRINT-POLICY-LIST", s.SelectedContent);
              bool bChildEndTag;
              o = BLUEPRINT_POLICY_LIST.FromXml(s, out bChildEndTag);
              // The child reported content, so its closing tag is matched here: '</' plus the
              // 21-character name is 23 characters, and 24 are ensured so the following character
              // can be read.
              if(bChildEndTag)
              {
                s.EnsureCharacters(24);
                // Same packed comparison as for the start tag, shifted by one position for the '/'
                // after '<'; a nonzero result goes to EndTagAssertionFailed.
                if(((*(uint*)((byte*)s.m_punXml + s.m_nOffset * 2u) - 0x002F003Cu) |
                    (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 2) * 2u) - 0x00450055004C0042L) |
                    (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 6) * 2u) - 0x004E004900520050L) |
                    (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 10) * 2u) - 0x004F0050002D0054L) |
                    (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 14) * 2u) - 0x005900430049004CL) |
                    (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 18) * 2u) - 0x00530049004C002DL) |
                    (uint)(*(char*)((byte*)s.m_punXml + (s.m_nOffset + 22) * 2u) - 'T')) != 0)
                  s.EndTagAssertionFailed("BLUEPRINT-POLICY-LIST");
                s.m_nOffset += 23;
                // A '>' directly after the name is consumed; anything else is handed to
                // ScanStartTag.
                if(*(char*)((byte*)s.m_punXml + s.m_nOffset * 2u) == '>')
                  ++s.m_nOffset;
                else
                  s.ScanStartTag();
              }
            }
            --s.m_nContextDepth;
            if(o == null)
            {
              ++s.m_nContextDepth;
              s.m_asContext[s.m_nContextDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
              // '<' plus the 31-character name is 32, plus one for the position passed to
              // Test(32).
              s.EnsureCharacters(33);
              if(*(char*)((byte*)s.m_punXml + s.m_nOffset * 2u) == '<' &&
                 *(char*)((byte*)s.m_punXml + (s.m_nOffset + 18) * 2u) == 'N' &&
                 ((*(long*)((byte*)s.m_punXml + (s.m_nOffset + 1) * 2u) - 0x00450055004C0042L) |
                  (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 5) * 2u) - 0x004E004900520050L) |
                  (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 9) * 2u) - 0x004F0050002D0054L) |
                  (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 13) * 2u) - 0x005900430049004CL) |
                  (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 17) * 2u) - 0x0054004F004E002DL) |
                  (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 21) * 2u) - 0x0044004F004D002DL) |
                  (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 25) * 2u) - 0x0041004900460049L) |
                  (*(uint*)((byte*)s.m_punXml + (s.m_nOffset + 29) * 2u) - 0x004C0042u) |
                  (uint)(*(char*)((byte*)s.m_punXml + (s.m_nOffset + 31) * 2u) - 'E')) == 0 &&
                 s.Test(32))
              {
                s.m_nOffset += 32;
                if(o != null)
                  throw new XmlScanException(Error.Assertion, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.SelectedContent);
                bool bChildEndTag;
                o = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(s, out bChildEndTag);
                if(bChildEndTag)
                {
                  // The closing tag is '</' plus 31 characters, 33 in all, which is the advance
                  // below; ensuring 34 makes the next character readable.
                  s.EnsureCharacters(34);
                  if(((*(uint*)((byte*)s.m_punXml + s.m_nOffset * 2u) - 0x002F003Cu) |
                      (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 2) * 2u) - 0x00450055004C0042L) |
                      (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 6) * 2u) - 0x004E004900520050L) |
                      (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 10) * 2u) - 0x004F0050002D0054L) |
                      (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 14) * 2u) - 0x005900430049004CL) |
                      (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 18) * 2u) - 0x0054004F004E002DL) |
                      (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 22) * 2u) - 0x0044004F004D002DL) |
                      (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 26) * 2u) - 0x0041004900460049L) |
                      (*(uint*)((byte*)s.m_punXml + (s.m_nOffset + 30) * 2u) - 0x004C0042u) |
                      (uint)(*(char*)((byte*)s.m_punXml + (s.m_nOffset + 32) * 2u) - 'E')) != 0)
                    s.EndTagAssertionFailed("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                  s.m_nOffset += 33;
                  if(*(char*)((byte*)s.m_punXml + s.m_nOffset * 2u) == '>')
                    ++s.m_nOffset;
                  else
                    s.ScanStartTag();
                }
              }
              --s.m_nContextDepth;
            }
            if(o == null)
            {
              ++s.m_nContextDepth;
              s.m_asContext[s.m_nContextDepth] = "BLUEPRINT-POLICY-SINGLE";
              // '<' plus the 23-character name is 24, plus one for the position passed to
              // Test(24).
              s.EnsureCharacters(25);
              if(*(char*)((byte*)s.m_punXml + s.m_nOffset * 2u) == '<' &&
                 *(char*)((byte*)s.m_punXml + (s.m_nOffset + 18) * 2u) == 'S' &&
                 ((*(long*)((byte*)s.m_punXml + (s.m_nOffset + 1) * 2u) - 0x00450055004C0042L) |
                  (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 5) * 2u) - 0x004E004900520050L) |
                  (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 9) * 2u) - 0x004F0050002D0054L) |
                  (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 13) * 2u) - 0x005900430049004CL) |
                  (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 17) * 2u) - 0x004E00490053002DL) |
                  (*(uint*)((byte*)s.m_punXml + (s.m_nOffset + 21) * 2u) - 0x004C0047u) |
                  (uint)(*(char*)((byte*)s.m_punXml + (s.m_nOffset + 23) * 2u) - 'E')) == 0 &&
                 s.Test(24))
              {
                s.m_nOffset += 24;
                if(o != null)
                  throw new XmlScanException(Error.Assertion, "BLUEPRINT-POLICY-SINGLE", s.SelectedContent);
                bool bChildEndTag;
                o = BLUEPRINT_POLICY_SINGLE.FromXml(s, out bChildEndTag);
                if(bChildEndTag)
                {
                  // '</' plus 23 characters gives the 25-character advance below, with one extra
                  // for the '>' check.
                  s.EnsureCharacters(26);
                  if(((*(uint*)((byte*)s.m_punXml + s.m_nOffset * 2u) - 0x002F003Cu) |
                      (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 2) * 2u) - 0x00450055004C0042L) |
                      (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 6) * 2u) - 0x004E004900520050L) |
                      (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 10) * 2u) - 0x004F0050002D0054L) |
                      (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 14) * 2u) - 0x005900430049004CL) |
                      (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 18) * 2u) - 0x004E00490053002DL) |
                      (*(uint*)((byte*)s.m_punXml + (s.m_nOffset + 22) * 2u) - 0x004C0047u) |
                      (uint)(*(char*)((byte*)s.m_punXml + (s.m_nOffset + 24) * 2u) - 'E')) != 0)
                    s.EndTagAssertionFailed("BLUEPRINT-POLICY-SINGLE");
                  s.m_nOffset += 25;
                  if(*(char*)((byte*)s.m_punXml + s.m_nOffset * 2u) == '>')
                    ++s.m_nOffset;
                  else
                    s.ScanStartTag();
                }
              }
              --s.m_nContextDepth;
            }
            // No alternative matched at the cursor, so the list ends and whatever is there, such
            // as this element's own closing tag, is left for the caller.
            if(o == null)
              break;
            // The list is created lazily, so an element with no recognised children keeps a null
            // Choice.
            if(r.m_Choice == null)
              r.m_Choice = new List<ARObjectBase>();
            r.m_Choice.Add(o);
          }
          while(true);
          // Drops spare list capacity once no more children can be added.
          if(r.m_Choice != null)
            r.m_Choice.TrimExcess();
          s.SkipBlanks();
        }
        else
          s.SkipBlanks();
      }
      return r;
    }
  }
}
