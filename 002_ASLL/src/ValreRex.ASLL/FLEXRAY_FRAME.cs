/*
 * Maps a FlexRay frame element to and from XML, using a buffered writer and a pointer-based
 * scanner. ToXml writes the start tag with optional S, T and UUID attributes, then each non-null
 * child element in a fixed order, then closes the tag. FromXml wraps the input string in a scanner
 * and passes it to _FromXml. _FromXml reads the attributes, then expects the children in that same
 * order, each parsed by its own type's _FromXml and followed by a check of its end tag. Every
 * nested _FromXml call advances the scanner's shared state: its position (ibs), its tag stack
 * (svtag, ibvinx) and its error tag (s.tag).
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_FRAME;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  #pragma warning disable IDE0060
  #pragma warning disable IDE1006
  #pragma warning disable CA1401
  /// <summary>
  /// Adds short-name fragments, a variation point, a frame length and PDU-to-frame mappings to the
  /// identity fields (S, T, UUID, short name, long name, description, category, admin data,
  /// introduction, annotations), which both serializers use but this class does not declare.
  /// </summary>
  public class FLEXRAY_FRAME      : ARIdentifiable
  {
    #pragma warning restore IDE0060
    #pragma warning restore IDE1006
    #pragma warning restore CA1401
    /// <summary>
    /// Any of these may be null: _ToXml skips a null field, and _FromXml leaves a field null when
    /// its element is absent.
    /// </summary>
    protected FLEXRAY_FRAMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT  m_VARIATION_POINT;
    protected INTEGER       m_FRAME_LENGTH;
    protected FLEXRAY_FRAMEPDU_TO_FRAME_MAPPINGS m_PDU_TO_FRAME_MAPPINGS;
    /// <summary>
    /// These properties pass values straight through with no checks, so assigning null drops that
    /// element from the next ToXml output.
    /// </summary>
    public  FLEXRAY_FRAMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get { return m_SHORT_NAME_FRAGMENTS; }
        set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    public  VARIATION_POINT  VARIATION_POINT
    {
        get { return m_VARIATION_POINT; }
        set { m_VARIATION_POINT = value; }
    }
    public  INTEGER       FRAME_LENGTH
    {
        get { return m_FRAME_LENGTH; }
        set { m_FRAME_LENGTH = value; }
    }
    public  FLEXRAY_FRAMEPDU_TO_FRAME_MAPPINGS PDU_TO_FRAME_MAPPINGS
    {
        get { return m_PDU_TO_FRAME_MAPPINGS; }
        set { m_PDU_TO_FRAME_MAPPINGS = value; }
    }
    /// <summary>
    /// Public entry for writing: it runs RuntimeCheck, writes the whole element through _ToXml,
    /// then appends a CR LF pair after the closing tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeCheck.Run();
      _ToXml(sbXml, sTag, sType);
      sbXml.Put('\r','\n');
    }
    /// <summary>
    /// Writes one element named sTag; sType is the type the caller expects and is used only to
    /// decide whether an xsi:type attribute is needed.
    /// </summary>
    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate for the start tag alone, reserving eight units per attribute char. Example:
      // sTag "FRAME" (5 chars), S and T null, and a 36-char UUID give 5+5+5+0+5+0+8+288+13+12 =
      // 341.
      int nLen = 5+sTag.Length+5+(m_S == null ? 0 : m_S.Length*8)
        +5+(m_T == null ? 0 : m_T.Length*8)
        +8+(m_UUID == null ? 0 : m_UUID.Length*8)
        +13+12;
      // Ensure is called once, before the start tag is written; the children are written
      // afterwards by their own ToXml calls.
      sbXml.Ensure((uint)nLen);
      sbXml.Put('<');
      sbXml.Put(sTag);
      // The type attribute is written only when the expected type differs, so a caller passing
      // FLEXRAY-FRAME gets a plain start tag.
      if (sType != "FLEXRAY-FRAME")
      {
        sbXml.Put(" xsi:type=\"FLEXRAY-FRAME\"");
      }
      // Each attribute value goes through PutEscaped; a null attribute is left out entirely, while
      // an empty string still yields an empty attribute.
      if (m_S != null)
      {
        sbXml.Put(" S=\"");
        sbXml.PutEscaped(m_S);
        sbXml.Put('\"');
      }
      if (m_T != null)
      {
        sbXml.Put(" T=\"");
        sbXml.PutEscaped(m_T);
        sbXml.Put('\"');
      }
      if (m_UUID != null)
      {
        sbXml.Put(" UUID=\"");
        sbXml.PutEscaped(m_UUID);
        sbXml.Put('\"');
      }
      sbXml.Put('>','\r','\n');
      // Children are written in the order _FromXml reads them. Reordering these blocks would
      // produce XML that does not read back into the same fields, because the reader tries each
      // element once, in sequence.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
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
      if (m_FRAME_LENGTH != null)
      {
        m_FRAME_LENGTH.ToXml(sbXml, "FRAME-LENGTH", "INTEGER");
      }
      if (m_PDU_TO_FRAME_MAPPINGS != null)
      {
        m_PDU_TO_FRAME_MAPPINGS.ToXml(sbXml, "PDU-TO-FRAME-MAPPINGS");
      }
      // PopTag is given sTag to close the element opened above.
      sbXml.PopTag(sTag);
    }
    /// <summary>
    /// Parses a string whose root is expected to be FLEXRAY-FRAME. The using block disposes the
    /// scanner once _FromXml returns, and the end-tag flag is discarded because no enclosing
    /// element needs it.
    /// </summary>
    public static FLEXRAY_FRAME FromXml(string sXml)
    {
      RuntimeCheck.Run();
      {
        using global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FLEXRAY-FRAME", false);
        bool b;
        return _FromXml(s, out b);
      }
    }
    #pragma warning disable CS0162
    /// <summary>
    /// Reads one element whose bracket and name the caller has already consumed, as the child
    /// blocks below do before each nested _FromXml. It returns the object and sets bScanEndTag to
    /// tell the caller whether it must match an end tag.
    /// </summary>
    internal unsafe static FLEXRAY_FRAME _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      FLEXRAY_FRAME o = new FLEXRAY_FRAME();
      // These flags make a repeated S, T or UUID attribute fail with ScanWrongAttr instead of
      // overwriting the first value.
      bool bInit_S = false;
      bool bInit_T = false;
      bool bInit_UUID = false;
      while (true)
      {
        s.SkipBlanks();
        // Ensure(5) makes enough chars available for the longest test below, the five-char UUID
        // prefix. s.tag names the attribute being tried so that a scan error can report it.
        s.Ensure(5);
        s.tag = "S";
        // Reads two UTF-16 chars at once as a uint; ibs counts chars, hence the *2 byte offset. A
        // match covers the one-char name and the char after it, both skipped before AttribToString
        // reads the value.
        if (*(uint *)(s.ib+((uint)s.ibs*2)) == 0x003d0053)
        {
          s.ibs += 2;
          if (bInit_S)
            throw new XmlScanException(Error.ScanWrongAttr, "S", s.sTokenLoc);
          o.m_S = s.AttribToString();
          bInit_S = true;
          continue;
        }
        s.tag = "T";
        if (*(uint *)(s.ib+((uint)s.ibs*2)) == 0x003d0054)
        {
          s.ibs += 2;
          if (bInit_T)
            throw new XmlScanException(Error.ScanWrongAttr, "T", s.sTokenLoc);
          o.m_T = s.AttribToString();
          bInit_T = true;
          continue;
        }
        s.tag = "UUID";
        // The UUID test does a single-char precheck, then compares four chars as one long, then
        // checks the fifth char; on a match all five are skipped.
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x0055 && *(long *)(s.ib+((uint)s.ibs*2)) == 0x0044004900550055 && *(ushort *)(s.ib+((uint)s.ibs+4)*2) == 0x3d)
        {
          s.ibs += 5;
          if (bInit_UUID)
            throw new XmlScanException(Error.ScanWrongAttr, "UUID", s.sTokenLoc);
          o.m_UUID = s.AttribToString();
          bInit_UUID = true;
          continue;
        }
        // The loop ends at the end of the start tag, in its one-char or two-char form. Anything
        // else is treated as an unknown attribute and passed over by SkipAttribute, so
        // unrecognized attributes are ignored rather than rejected.
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e || *(ushort *)(s.ib+((uint)s.ibs*2)) == 0x2f && *(ushort *)(s.ib+((uint)s.ibs+1)*2) == 0x3e)
          break;
        s.SkipAttribute();
      }
      // Clearing s.tag ends the attribute context before any child elements are read.
      s.tag = null;
      bScanEndTag = true;
      // The one-char form means the element has content: that char is consumed and bScanEndTag
      // stays true. Otherwise ScanToTagEnd decides the flag. When the flag is false, no children
      // are read, and the returned object holds only its attributes.
      if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e)
      {
        s.ibs++;
      }
      else
      {
        bScanEndTag = s.ScanToTagEnd();
      }
      if (bScanEndTag)
      {
        s.SkipBlanks();
        // Every child uses the same pattern. It pushes the child's name at ++ibvinx and calls
        // Ensure for the open-tag prefix plus one char. It then compares the prefix in 2-, 4- and
        // 8-byte chunks and requires Available for the prefix length before acting on a match.
        s.svtag[++s.ibvinx] = "SHORT-NAME";
        s.Ensure(12);
        // Example: SHORT-NAME has 10 chars, so the prefix is 11 chars (bracket plus name). That
        // matches Available(11) and ibs += 11, and Ensure(12) keeps one more char visible.
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3c && *(ushort *)(s.ib+((uint)s.ibs+1)*2) == 0x53 && *(long *)(s.ib+((uint)s.ibs+1)*2) == 0x0052004F00480053 && *(long *)(s.ib+((uint)s.ibs+5)*2) == 0x0041004E002D0054 && *(uint *)(s.ib+((uint)s.ibs+9)*2) == 0x0045004D && s.Available(11))
        {
          s.ibs += 11;
          bool b_SHORT_NAME;
          // IDENTIFIER._FromXml starts just past the name and reports in b_SHORT_NAME whether the
          // child had content; an end tag is expected here only in that case.
          o.m_SHORT_NAME = IDENTIFIER._FromXml(s, out b_SHORT_NAME);
          if (b_SHORT_NAME)
          {
            // The end-tag prefix is two chars longer than the open-tag name, 2+10 = 12 here, hence
            // Ensure(13) and ibs += 12. A mismatch goes to ScanExceptError with the child's name.
            s.Ensure(13);
            if ((*(uint *)(s.ib+((uint)s.ibs)*2) != 0x2f003c || *(long *)(s.ib+((uint)s.ibs+2)*2) != 0x0052004F00480053 || *(long *)(s.ib+((uint)s.ibs+6)*2) != 0x0041004E002D0054 || *(uint *)(s.ib+((uint)s.ibs+10)*2) != 0x0045004D))
            {
              s.ScanExceptError("SHORT-NAME");
            }
            s.ibs += 12;
            // After the end-tag name, the next char is either consumed directly or SkipToTagClose
            // moves on to the tag's close.
            if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e)
            {
              s.ibs++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only required child: if its start tag is not next, parsing stops
          // with ScanMissingTag. Every later child is optional and leaves its field null when
          // absent.
          throw new XmlScanException(Error.ScanMissingTag, "SHORT-NAME", s.sTokenLoc);
        }
        // The stack entry is popped after every child, present or not, so svtag at ibvinx always
        // names the element currently being tried.
        s.ibvinx--;
        s.SkipBlanks();
        s.svtag[++s.ibvinx] = "SHORT-NAME-FRAGMENTS";
        s.Ensure(22);
        // The optional children keep the fixed order too. An element out of place is not matched
        // at its slot, and later slots do not look back for it.
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3c && *(ushort *)(s.ib+((uint)s.ibs+1)*2) == 0x53 && *(long *)(s.ib+((uint)s.ibs+1)*2) == 0x0052004F00480053 && *(long *)(s.ib+((uint)s.ibs+5)*2) == 0x0041004E002D0054 && *(long *)(s.ib+((uint)s.ibs+9)*2) == 0x0046002D0045004D && *(long *)(s.ib+((uint)s.ibs+13)*2) == 0x004D004700410052 && *(long *)(s.ib+((uint)s.ibs+17)*2) == 0x00530054004E0045 && s.Available(21))
        {
          s.ibs += 21;
          bool b_SHORT_NAME_FRAGMENTS;
          o.m_SHORT_NAME_FRAGMENTS = FLEXRAY_FRAMESHORT_NAME_FRAGMENTS._FromXml(s, out b_SHORT_NAME_FRAGMENTS);
          if (b_SHORT_NAME_FRAGMENTS)
          {
            s.Ensure(23);
            if ((*(uint *)(s.ib+((uint)s.ibs)*2) != 0x2f003c || *(long *)(s.ib+((uint)s.ibs+2)*2) != 0x0052004F00480053 || *(long *)(s.ib+((uint)s.ibs+6)*2) != 0x0041004E002D0054 || *(long *)(s.ib+((uint)s.ibs+10)*2) != 0x0046002D0045004D || *(long *)(s.ib+((uint)s.ibs+14)*2) != 0x004D004700410052 || *(long *)(s.ib+((uint)s.ibs+18)*2) != 0x00530054004E0045))
            {
              s.ScanExceptError("SHORT-NAME-FRAGMENTS");
            }
            s.ibs += 22;
            if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e)
            {
              s.ibs++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.ibvinx--;
        s.SkipBlanks();
        s.svtag[++s.ibvinx] = "LONG-NAME";
        s.Ensure(11);
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3c && *(ushort *)(s.ib+((uint)s.ibs+1)*2) == 0x4c && *(long *)(s.ib+((uint)s.ibs+1)*2) == 0x0047004E004F004C && *(long *)(s.ib+((uint)s.ibs+5)*2) == 0x004D0041004E002D && (*(ushort *)(s.ib+((uint)s.ibs+9)*2) == 0x45) && s.Available(10))
        {
          s.ibs += 10;
          bool b_LONG_NAME;
          o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml(s, out b_LONG_NAME);
          if (b_LONG_NAME)
          {
            s.Ensure(12);
            if ((*(uint *)(s.ib+((uint)s.ibs)*2) != 0x2f003c || *(long *)(s.ib+((uint)s.ibs+2)*2) != 0x0047004E004F004C || *(long *)(s.ib+((uint)s.ibs+6)*2) != 0x004D0041004E002D || (*(ushort *)(s.ib+((uint)s.ibs+10)*2) != 0x45)))
            {
              s.ScanExceptError("LONG-NAME");
            }
            s.ibs += 11;
            if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e)
            {
              s.ibs++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.ibvinx--;
        s.SkipBlanks();
        s.svtag[++s.ibvinx] = "DESC";
        s.Ensure(6);
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3c && *(ushort *)(s.ib+((uint)s.ibs+1)*2) == 0x44 && *(long *)(s.ib+((uint)s.ibs+1)*2) == 0x0043005300450044 && s.Available(5))
        {
          s.ibs += 5;
          bool b_DESC;
          o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml(s, out b_DESC);
          if (b_DESC)
          {
            s.Ensure(7);
            if ((*(uint *)(s.ib+((uint)s.ibs)*2) != 0x2f003c || *(long *)(s.ib+((uint)s.ibs+2)*2) != 0x0043005300450044))
            {
              s.ScanExceptError("DESC");
            }
            s.ibs += 6;
            if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e)
            {
              s.ibs++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.ibvinx--;
        s.SkipBlanks();
        s.svtag[++s.ibvinx] = "CATEGORY";
        s.Ensure(10);
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3c && *(ushort *)(s.ib+((uint)s.ibs+1)*2) == 0x43 && *(long *)(s.ib+((uint)s.ibs+1)*2) == 0x0045005400410043 && *(long *)(s.ib+((uint)s.ibs+5)*2) == 0x00590052004F0047 && s.Available(9))
        {
          s.ibs += 9;
          bool b_CATEGORY;
          o.m_CATEGORY = CATEGORY_STRING._FromXml(s, out b_CATEGORY);
          if (b_CATEGORY)
          {
            s.Ensure(11);
            if ((*(uint *)(s.ib+((uint)s.ibs)*2) != 0x2f003c || *(long *)(s.ib+((uint)s.ibs+2)*2) != 0x0045005400410043 || *(long *)(s.ib+((uint)s.ibs+6)*2) != 0x00590052004F0047))
            {
              s.ScanExceptError("CATEGORY");
            }
            s.ibs += 10;
            if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e)
            {
              s.ibs++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.ibvinx--;
        s.SkipBlanks();
        s.svtag[++s.ibvinx] = "ADMIN-DATA";
        s.Ensure(12);
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3c && *(ushort *)(s.ib+((uint)s.ibs+1)*2) == 0x41 && *(long *)(s.ib+((uint)s.ibs+1)*2) == 0x0049004D00440041 && *(long *)(s.ib+((uint)s.ibs+5)*2) == 0x00410044002D004E && *(uint *)(s.ib+((uint)s.ibs+9)*2) == 0x00410054 && s.Available(11))
        {
          s.ibs += 11;
          bool b_ADMIN_DATA;
          o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXml(s, out b_ADMIN_DATA);
          if (b_ADMIN_DATA)
          {
            s.Ensure(13);
            if ((*(uint *)(s.ib+((uint)s.ibs)*2) != 0x2f003c || *(long *)(s.ib+((uint)s.ibs+2)*2) != 0x0049004D00440041 || *(long *)(s.ib+((uint)s.ibs+6)*2) != 0x00410044002D004E || *(uint *)(s.ib+((uint)s.ibs+10)*2) != 0x00410054))
            {
              s.ScanExceptError("ADMIN-DATA");
            }
            s.ibs += 12;
            if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e)
            {
              s.ibs++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.ibvinx--;
        s.SkipBlanks();
        s.svtag[++s.ibvinx] = "INTRODUCTION";
        s.Ensure(14);
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3c && *(ushort *)(s.ib+((uint)s.ibs+1)*2) == 0x49 && *(long *)(s.ib+((uint)s.ibs+1)*2) == 0x00520054004E0049 && *(long *)(s.ib+((uint)s.ibs+5)*2) == 0x004300550044004F && *(long *)(s.ib+((uint)s.ibs+9)*2) == 0x004E004F00490054 && s.Available(13))
        {
          s.ibs += 13;
          bool b_INTRODUCTION;
          o.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml(s, out b_INTRODUCTION);
          if (b_INTRODUCTION)
          {
            s.Ensure(15);
            if ((*(uint *)(s.ib+((uint)s.ibs)*2) != 0x2f003c || *(long *)(s.ib+((uint)s.ibs+2)*2) != 0x00520054004E0049 || *(long *)(s.ib+((uint)s.ibs+6)*2) != 0x004300550044004F || *(long *)(s.ib+((uint)s.ibs+10)*2) != 0x004E004F00490054))
            {
              s.ScanExceptError("INTRODUCTION");
            }
            s.ibs += 14;
            if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e)
            {
              s.ibs++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.ibvinx--;
        s.SkipBlanks();
        s.svtag[++s.ibvinx] = "ANNOTATIONS";
        s.Ensure(13);
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3c && *(ushort *)(s.ib+((uint)s.ibs+1)*2) == 0x41 && *(long *)(s.ib+((uint)s.ibs+1)*2) == 0x004F004E004E0041 && *(long *)(s.ib+((uint)s.ibs+5)*2) == 0x0049005400410054 && *(uint *)(s.ib+((uint)s.ibs+9)*2) == 0x004E004F && *(ushort *)(s.ib+((uint)s.ibs+11)*2) == 0x53 && s.Available(12))
        {
          s.ibs += 12;
          bool b_ANNOTATIONS;
          o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._FromXml(s, out b_ANNOTATIONS);
          if (b_ANNOTATIONS)
          {
            s.Ensure(14);
            if ((*(uint *)(s.ib+((uint)s.ibs)*2) != 0x2f003c || *(long *)(s.ib+((uint)s.ibs+2)*2) != 0x004F004E004E0041 || *(long *)(s.ib+((uint)s.ibs+6)*2) != 0x0049005400410054 || *(uint *)(s.ib+((uint)s.ibs+10)*2) != 0x004E004F || *(ushort *)(s.ib+((uint)s.ibs+12)*2) != 0x53))
            {
              s.ScanExceptError("ANNOTATIONS");
            }
            s.ibs += 13;
            if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e)
            {
              s.ibs++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.ibvinx--;
        s.SkipBlanks();
        s.svtag[++s.ibvinx] = "VARIATION-POINT";
        s.Ensure(17);
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3c && *(ushort *)(s.ib+((uint)s.ibs+1)*2) == 0x56 && *(long *)(s.ib+((uint)s.ibs+1)*2) == 0x0049005200410056 && *(long *)(s.ib+((uint)s.ibs+5)*2) == 0x004F004900540041 && *(long *)(s.ib+((uint)s.ibs+9)*2) == 0x004F0050002D004E && *(uint *)(s.ib+((uint)s.ibs+13)*2) == 0x004E0049 && *(ushort *)(s.ib+((uint)s.ibs+15)*2) == 0x54 && s.Available(16))
        {
          s.ibs += 16;
          bool b_VARIATION_POINT;
          o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXml(s, out b_VARIATION_POINT);
          if (b_VARIATION_POINT)
          {
            s.Ensure(18);
            if ((*(uint *)(s.ib+((uint)s.ibs)*2) != 0x2f003c || *(long *)(s.ib+((uint)s.ibs+2)*2) != 0x0049005200410056 || *(long *)(s.ib+((uint)s.ibs+6)*2) != 0x004F004900540041 || *(long *)(s.ib+((uint)s.ibs+10)*2) != 0x004F0050002D004E || *(uint *)(s.ib+((uint)s.ibs+14)*2) != 0x004E0049 || *(ushort *)(s.ib+((uint)s.ibs+16)*2) != 0x54))
            {
              s.ScanExceptError("VARIATION-POINT");
            }
            s.ibs += 17;
            if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e)
            {
              s.ibs++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.ibvinx--;
        s.SkipBlanks();
        s.svtag[++s.ibvinx] = "FRAME-LENGTH";
        s.Ensure(14);
        // FRAME-LENGTH has 12 chars, giving a 13-char open prefix (ibs += 13) and a 14-char end
        // prefix (ibs += 14), with Ensure one char beyond each.
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3c && *(ushort *)(s.ib+((uint)s.ibs+1)*2) == 0x46 && *(long *)(s.ib+((uint)s.ibs+1)*2) == 0x004D004100520046 && *(long *)(s.ib+((uint)s.ibs+5)*2) == 0x0045004C002D0045 && *(long *)(s.ib+((uint)s.ibs+9)*2) == 0x004800540047004E && s.Available(13))
        {
          s.ibs += 13;
          bool b_FRAME_LENGTH;
          o.m_FRAME_LENGTH = INTEGER._FromXml(s, out b_FRAME_LENGTH);
          if (b_FRAME_LENGTH)
          {
            s.Ensure(15);
            if ((*(uint *)(s.ib+((uint)s.ibs)*2) != 0x2f003c || *(long *)(s.ib+((uint)s.ibs+2)*2) != 0x004D004100520046 || *(long *)(s.ib+((uint)s.ibs+6)*2) != 0x0045004C002D0045 || *(long *)(s.ib+((uint)s.ibs+10)*2) != 0x004800540047004E))
            {
              s.ScanExceptError("FRAME-LENGTH");
            }
            s.ibs += 14;
            if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e)
            {
              s.ibs++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        s.ibvinx--;
        s.SkipBlanks();
        s.svtag[++s.ibvinx] = "PDU-TO-FRAME-MAPPINGS";
        s.Ensure(23);
        // PDU-TO-FRAME-MAPPINGS has 21 chars, so the open prefix is 22 chars and the end prefix
        // 23, checked under Ensure(23) and Ensure(24).
        if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3c && *(ushort *)(s.ib+((uint)s.ibs+1)*2) == 0x50 && *(long *)(s.ib+((uint)s.ibs+1)*2) == 0x002D005500440050 && *(long *)(s.ib+((uint)s.ibs+5)*2) == 0x0046002D004F0054 && *(long *)(s.ib+((uint)s.ibs+9)*2) == 0x0045004D00410052 && *(long *)(s.ib+((uint)s.ibs+13)*2) == 0x00500041004D002D && *(long *)(s.ib+((uint)s.ibs+17)*2) == 0x0047004E00490050 && (*(ushort *)(s.ib+((uint)s.ibs+21)*2) == 0x53) && s.Available(22))
        {
          s.ibs += 22;
          bool b_PDU_TO_FRAME_MAPPINGS;
          o.m_PDU_TO_FRAME_MAPPINGS = FLEXRAY_FRAMEPDU_TO_FRAME_MAPPINGS._FromXml(s, out b_PDU_TO_FRAME_MAPPINGS);
          if (b_PDU_TO_FRAME_MAPPINGS)
          {
            s.Ensure(24);
            if ((*(uint *)(s.ib+((uint)s.ibs)*2) != 0x2f003c || *(long *)(s.ib+((uint)s.ibs+2)*2) != 0x002D005500440050 || *(long *)(s.ib+((uint)s.ibs+6)*2) != 0x0046002D004F0054 || *(long *)(s.ib+((uint)s.ibs+10)*2) != 0x0045004D00410052 || *(long *)(s.ib+((uint)s.ibs+14)*2) != 0x00500041004D002D || *(long *)(s.ib+((uint)s.ibs+18)*2) != 0x0047004E00490050 || (*(ushort *)(s.ib+((uint)s.ibs+22)*2) != 0x53)))
            {
              s.ScanExceptError("PDU-TO-FRAME-MAPPINGS");
            }
            s.ibs += 23;
            if (*(ushort *)(s.ib+((uint)s.ibs*2)) == 0x3e)
            {
              s.ibs++;
            }
            else
            {
              s.SkipToTagClose();
            }
          }
        }
        // After the last child, blanks are skipped and the scanner is left at whatever follows.
        // The caller then checks this element's own end tag when bScanEndTag is true, as this
        // method does for its children.
        s.ibvinx--;
        s.SkipBlanks();
      }
      else
      {
        // Branch for an element without content: only the blanks after the start tag are skipped,
        // and every child field stays null.
        s.SkipBlanks();
      }
      return o;
    }
    #pragma warning restore CS0162
  }
}
