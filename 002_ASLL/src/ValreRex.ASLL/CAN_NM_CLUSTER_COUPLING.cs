/*
 * Maps a CAN-NM-CLUSTER-COUPLING XML element to and from an object with four optional children: a
 * variation point, a coupled-cluster reference list and two BOOLEAN flags. Writing goes from ToXml
 * to ToXmlInternal, which emits the start tag with optional S and T attributes and then each
 * non-null child in a fixed order. Reading goes from FromXml to FromXmlInternal, which works on
 * the Scanner's UTF-16 buffer through raw pointers. It reads attributes first, then tries each
 * child tag in that same order and hands the child's content to that type's own FromXmlInternal.
 * Both public entry points call SchemaVersion.SwitchToV49 before doing any work.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_CLUSTER_COUPLING;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class CAN_NM_CLUSTER_COUPLING : ARObjectBase
  {
    /// <summary>
    /// Each child is optional. Null means the element was absent when read and is skipped when
    /// written, so a freshly constructed object serializes to an element with no children.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT = null;
    protected CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS m_COUPLED_CLUSTER_REFS = null;
    protected BOOLEAN m_NM_BUSLOAD_REDUCTION_ENABLED = null;
    protected BOOLEAN m_NM_IMMEDIATE_RESTART_ENABLED = null;
    
    public VARIATION_POINT VARIATION_POINT
    {
      get
      {
        return (m_VARIATION_POINT);
      }
      set
      {
        m_VARIATION_POINT = value;
      }
    }
    
    public CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS COUPLED_CLUSTER_REFS
    {
      get
      {
        return (m_COUPLED_CLUSTER_REFS);
      }
      set
      {
        m_COUPLED_CLUSTER_REFS = value;
      }
    }
    
    public BOOLEAN NM_BUSLOAD_REDUCTION_ENABLED
    {
      get
      {
        return (m_NM_BUSLOAD_REDUCTION_ENABLED);
      }
      set
      {
        m_NM_BUSLOAD_REDUCTION_ENABLED = value;
      }
    }
    
    public BOOLEAN NM_IMMEDIATE_RESTART_ENABLED
    {
      get
      {
        return (m_NM_IMMEDIATE_RESTART_ENABLED);
      }
      set
      {
        m_NM_IMMEDIATE_RESTART_ENABLED = value;
      }
    }
    
    /// <summary>
    /// Selects the V49 schema before writing, then appends CRLF after the closing tag, which
    /// ToXmlInternal itself does not emit.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      SchemaVersion.SwitchToV49();
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate passed to Ensure. With sTag "X" and neither S nor T set it gives
      // 5+1+5+0+5+0+23+12 = 51 characters. Each S or T character is counted eight times to allow
      // for escaping by AppendXml.
      int nLen   = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 23 + 12;
      sbXml.Ensure((uint) nLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the type name the caller passes differs from
      // this element's type name.
      if (sType != "CAN-NM-CLUSTER-COUPLING") {
        sbXml.Append(" xsi:type=\"CAN-NM-CLUSTER-COUPLING\"");
      }
      if (m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendXml(m_S);
        sbXml.Append('\"');
      }
      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendXml(m_T);
        sbXml.Append('\"');
      }
      // The start tag is closed with CRLF even when no child follows. An empty object therefore
      // yields a start tag, a line break and an end tag, never a self-closing tag.
      sbXml.Append('>', '\r', '\n');
      // Children are written in the same order FromXmlInternal tries them. If one order changes
      // without the other, a child written earlier than the reader expects is not read back into
      // this object.
      if (m_VARIATION_POINT != null) {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_COUPLED_CLUSTER_REFS != null) {
        m_COUPLED_CLUSTER_REFS.ToXml(sbXml, "COUPLED-CLUSTER-REFS");
      }
      if (m_NM_BUSLOAD_REDUCTION_ENABLED != null) {
        m_NM_BUSLOAD_REDUCTION_ENABLED.ToXml(sbXml, "NM-BUSLOAD-REDUCTION-ENABLED", "BOOLEAN");
      }
      if (m_NM_IMMEDIATE_RESTART_ENABLED != null) {
        m_NM_IMMEDIATE_RESTART_ENABLED.ToXml(sbXml, "NM-IMMEDIATE-RESTART-ENABLED", "BOOLEAN");
      }
      sbXml.Append('<', '/');
      sbXml.Append(sTag);
      sbXml.Append('>');
    }
    
    /// <summary>
    /// Parses a standalone string. The Scanner is built over sXml with the expected root name and
    /// disposed on exit, and the end-tag flag returned by FromXmlInternal is not used here.
    /// </summary>
    public static CAN_NM_CLUSTER_COUPLING FromXml(string sXml)
    {
      SchemaVersion.SwitchToV49();
      unsafe
      {
        using (Scanner s = new Scanner(sXml, "CAN-NM-CLUSTER-COUPLING", false))
        {
          bool bScanEndTag;
          return(FromXmlInternal(s, out bScanEndTag));
        }
      }
    }

    /// <summary>
    /// Expects s.Pos to sit just after the element name in the start tag. bScanEndTag tells the
    /// caller whether content and a closing tag follow, so the caller knows whether to look for
    /// one.
    /// </summary>
    internal static unsafe CAN_NM_CLUSTER_COUPLING FromXmlInternal(Scanner s, out bool bScanEndTag)
    {
      CAN_NM_CLUSTER_COUPLING v = new CAN_NM_CLUSTER_COUPLING();
      bool isSSet = false;
      bool isTSet = false;
      // Attribute loop. Each pass skips blanks and reads the next two characters together as one
      // uint, comparing them with a constant for S or for T. ErrorContext names the attribute
      // being tried for error reports, and Ensure(2) guarantees those two characters are in the
      // buffer. The loop ends at '>' or '/>' and passes anything else to ScanUnknownAttribute.
      while (true)
      {
        s.ScanBlank();
        s.Ensure(2);
        s.ErrorContext = "S";
        if (*(uint*)((byte*)s.Text + s.Pos * 2) == 3997779 /* <S */)
        {
          s.Pos += 2;
          // A repeated S attribute throws XmlScanException with the current line instead of
          // overwriting the first value. T is handled the same way below.
          if (isSSet)
          {
            throw new XmlScanException(Error.ScanAttributeMultiplyDefined, "S", s.Line);
          }
          v.m_S = s.ScanEnum();
          isSSet = true;
        }
        else
        {
          s.ErrorContext = "T";
          if (*(uint*)((byte*)s.Text + s.Pos * 2) == 3997780 /* <T */)
          {
            s.Pos += 2;
            if (isTSet)
            {
              throw new XmlScanException(Error.ScanAttributeMultiplyDefined, "T", s.Line);
            }
            v.m_T = s.ScanEnum();
            isTSet = true;
          }
          else
          {
            if (
              *(ushort*) ((byte*) s.Text + s.Pos*2) == 62    || // >
              *(ushort*) ((byte*) s.Text + s.Pos*2) == 47 && // /
              *(ushort*) ((byte*) s.Text + (s.Pos + 1)*2) == 62 // >
              )
            {
              break;
            }else{
              s.ScanUnknownAttribute();
            }
          }
        }
      }
      s.ErrorContext = null;
      bScanEndTag = true;
      // A plain '>' is consumed and means children follow. The only other way out of the loop is
      // '/>', and then ScanForward's result decides whether the child section is scanned.
      if (*(ushort*)((byte*)s.Text + s.Pos*2) == 62) // >
      {
        s.Pos++;
      }
      else 
      {
        bScanEndTag = s.ScanForward();
      }
      if (bScanEndTag) 
      {
        s.ScanBlank();
        // Pushing the tag name onto s.Stack before each attempt and popping it afterwards keeps
        // the scanner's stack balanced whether or not the child is present.
        s.Stack[++s.StackPointer] = "VARIATION-POINT";
        s.Ensure(17);
        // Tag match without a string compare. The first character and the one at offset 5 are
        // tested as ushort. Then blocks of four characters are read as long, the expected
        // constants are subtracted and the differences ORed, so the result is zero only when every
        // block matches. Ensure(17) makes the buffer hold the tag plus '>' before these reads.
        if // <VARIATION-POINT>
        (
          *(ushort*) ((byte*) s.Text + s.Pos*2)        == 60 &&
          *(ushort*) ((byte*) s.Text + (s.Pos + 5)*2)  == 65 &&
          (
            (
              *(long*) ((byte*) s.Text + (s.Pos + 1)*2)  - 20548025491456086L |
              *(long*) ((byte*) s.Text + (s.Pos + 5)*2)  - 22236836698259521L |
              *(long*) ((byte*) s.Text + (s.Pos + 9)*2)  - 22236866760474702L |
              (uint) (*(uint*) ((byte*) s.Text + (s.Pos + 13)*2) - 5111881)  |
              (ushort) (*(ushort*) ((byte*) s.Text + (s.Pos + 15)*2) - 84)
            ) == 0L
          ) &&
          s.IsEnough(16)
        ){
          // The 16 characters of "<VARIATION-POINT" are consumed but not the '>'. The child's
          // FromXmlInternal starts by reading attributes up to '>' or '/>', just as this method
          // does.
          s.Pos += 16;
          bool scanned;
          v.m_VARIATION_POINT = VARIATION_POINT.FromXmlInternal(s, out scanned);
          // When the child reports no end tag to scan, the closing-tag check is skipped.
          if (scanned)
          {
            s.Ensure(18);
            // The closing-tag test reads the first two characters as one uint, then uses the same
            // long blocks as the start tag shifted by one character. A mismatch goes to
            // ScanErrorForward. Pos then moves past the 17 characters of "</VARIATION-POINT", and
            // anything other than '>' there goes to ScanGreatherOrInvalid.
            if // </VARIATION-POINT>
            (
              (
                (uint) (*(uint*) ((byte*) s.Text + s.Pos*2) - 3080252) |
                *(long*) ((byte*) s.Text + (s.Pos + 2)*2)  - 20548025491456086L |
                *(long*) ((byte*) s.Text + (s.Pos + 6)*2)  - 22236836698259521L |
                *(long*) ((byte*) s.Text + (s.Pos + 10)*2) - 22236866760474702L |
                (uint) (*(uint*) ((byte*) s.Text + (s.Pos + 14)*2) - 5111881)  |
                (ushort) (*(ushort*) ((byte*) s.Text + (s.Pos + 16)*2) - 84)
              ) != 0L
            )
            {
              s.ScanErrorForward("VARIATION-POINT");
            }
            s.Pos += 17;
            if (*(ushort*) ((byte*) s.Text + s.Pos*2) == 62) // >
            {
              s.Pos++;
            }
            else
            {
              s.ScanGreatherOrInvalid();
            }
          }
        }
        // If the start tag did not match, nothing was consumed and the field stays null, so the
        // next child is tried at the same position. An element that arrives out of order is
        // therefore left unread by this method.
        s.StackPointer--;
        s.ScanBlank();
        s.Stack[++s.StackPointer] = "COUPLED-CLUSTER-REFS";
        s.Ensure(22);
        if // <COUPLED-CLUSTER-REFS>
        (
          *(ushort*) ((byte*) s.Text + s.Pos*2)        == 60 &&
          *(ushort*) ((byte*) s.Text + (s.Pos + 5)*2)  == 76 &&
          (
            (
              *(long*) ((byte*) s.Text + (s.Pos + 1)*2)  - 22518363214250051L |
              *(long*) ((byte*) s.Text + (s.Pos + 5)*2)  - 12666666014277708L |
              *(long*) ((byte*) s.Text + (s.Pos + 9)*2)  - 23362788144185411L |
              *(long*) ((byte*) s.Text + (s.Pos + 13)*2) - 12666726143819860L |
              *(long*) ((byte*) s.Text + (s.Pos + 17)*2) - 23362723719217234L
            ) == 0L
          ) &&
          s.IsEnough(21)
        ){
          // "<COUPLED-CLUSTER-REFS" is 21 characters, so Pos advances by 21 here and by 22 past
          // the closing tag.
          s.Pos += 21;
          bool scanned;
          v.m_COUPLED_CLUSTER_REFS = CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS.FromXmlInternal(s, out scanned);
          if (scanned)
          {
            s.Ensure(23);
            if // </COUPLED-CLUSTER-REFS>
            (
              (
                (uint) (*(uint*) ((byte*) s.Text + s.Pos*2) - 3080252) |
                *(long*) ((byte*) s.Text + (s.Pos + 2)*2)  - 22518363214250051L |
                *(long*) ((byte*) s.Text + (s.Pos + 6)*2)  - 12666666014277708L |
                *(long*) ((byte*) s.Text + (s.Pos + 10)*2) - 23362788144185411L |
                *(long*) ((byte*) s.Text + (s.Pos + 14)*2) - 12666726143819860L |
                *(long*) ((byte*) s.Text + (s.Pos + 18)*2) - 23362723719217234L
              ) != 0L
            )
            {
              s.ScanErrorForward("COUPLED-CLUSTER-REFS");
            }
            s.Pos += 22;
            if (*(ushort*) ((byte*) s.Text + s.Pos*2) == 62) // >
            {
              s.Pos++;
            }
            else
            {
              s.ScanGreatherOrInvalid();
            }
          }
        }
        s.StackPointer--;
        s.ScanBlank();
        s.Stack[++s.StackPointer] = "NM-BUSLOAD-REDUCTION-ENABLED";
        s.Ensure(30);
        if // <NM-BUSLOAD-REDUCTION-ENABLED>
        (
          *(ushort*) ((byte*) s.Text + s.Pos*2)        == 60 &&
          *(ushort*) ((byte*) s.Text + (s.Pos + 5)*2)  == 85 &&
          (
            (
              *(long*) ((byte*) s.Text + (s.Pos + 1)*2)  - 18577541741477966L |
              *(long*) ((byte*) s.Text + (s.Pos + 5)*2)  - 22236849583095893L |
              *(long*) ((byte*) s.Text + (s.Pos + 9)*2)  - 23081141368258625L |
              *(long*) ((byte*) s.Text + (s.Pos + 13)*2) - 18859188516290629L |
              *(long*) ((byte*) s.Text + (s.Pos + 17)*2) - 21955387490631764L |
              *(long*) ((byte*) s.Text + (s.Pos + 21)*2) - 18296208498163757L |
              *(long*) ((byte*) s.Text + (s.Pos + 25)*2) - 19140594774048834L
            ) == 0L
          ) &&
          s.IsEnough(29)
        ){
          // 29 is one '<' plus the 28 characters of the name. The Ensure(30) above also covers the
          // '>' that follows.
          s.Pos += 29;
          bool scanned;
          v.m_NM_BUSLOAD_REDUCTION_ENABLED = BOOLEAN.FromXmlInternal(s, out scanned);
          if (scanned)
          {
            s.Ensure(31);
            if // </NM-BUSLOAD-REDUCTION-ENABLED>
            (
              (
                (uint) (*(uint*) ((byte*) s.Text + s.Pos*2) - 3080252) |
                *(long*) ((byte*) s.Text + (s.Pos + 2)*2)  - 18577541741477966L |
                *(long*) ((byte*) s.Text + (s.Pos + 6)*2)  - 22236849583095893L |
                *(long*) ((byte*) s.Text + (s.Pos + 10)*2) - 23081141368258625L |
                *(long*) ((byte*) s.Text + (s.Pos + 14)*2) - 18859188516290629L |
                *(long*) ((byte*) s.Text + (s.Pos + 18)*2) - 21955387490631764L |
                *(long*) ((byte*) s.Text + (s.Pos + 22)*2) - 18296208498163757L |
                *(long*) ((byte*) s.Text + (s.Pos + 26)*2) - 19140594774048834L
              ) != 0L
            )
            {
              s.ScanErrorForward("NM-BUSLOAD-REDUCTION-ENABLED");
            }
            s.Pos += 30;
            if (*(ushort*) ((byte*) s.Text + s.Pos*2) == 62) // >
            {
              s.Pos++;
            }
            else
            {
              s.ScanGreatherOrInvalid();
            }
          }
        }
        s.StackPointer--;
        s.ScanBlank();
        s.Stack[++s.StackPointer] = "NM-IMMEDIATE-RESTART-ENABLED";
        s.Ensure(30);
        if // <NM-IMMEDIATE-RESTART-ENABLED>
        (
          *(ushort*) ((byte*) s.Text + s.Pos*2)        == 60 &&
          *(ushort*) ((byte*) s.Text + (s.Pos + 5)*2)  == 77 &&
          (
            (
              *(long*) ((byte*) s.Text + (s.Pos + 1)*2)  - 20547866578452558L |
              *(long*) ((byte*) s.Text + (s.Pos + 5)*2)  - 19140594774114381L |
              *(long*) ((byte*) s.Text + (s.Pos + 9)*2)  - 19422134174548041L |
              *(long*) ((byte*) s.Text + (s.Pos + 13)*2) - 23362719425101869L |
              *(long*) ((byte*) s.Text + (s.Pos + 17)*2) - 23644250235273300L |
              *(long*) ((byte*) s.Text + (s.Pos + 21)*2) - 18296208498163757L |
              *(long*) ((byte*) s.Text + (s.Pos + 25)*2) - 19140594774048834L
            ) == 0L
          ) &&
          s.IsEnough(29)
        ){
          // This flag's tag has the same 29-character length as the previous one, so the offsets
          // match and only the constants differ.
          s.Pos += 29;
          bool scanned;
          v.m_NM_IMMEDIATE_RESTART_ENABLED = BOOLEAN.FromXmlInternal(s, out scanned);
          if (scanned)
          {
            s.Ensure(31);
            if // </NM-IMMEDIATE-RESTART-ENABLED>
            (
              (
                (uint) (*(uint*) ((byte*) s.Text + s.Pos*2) - 3080252) |
                *(long*) ((byte*) s.Text + (s.Pos + 2)*2)  - 20547866578452558L |
                *(long*) ((byte*) s.Text + (s.Pos + 6)*2)  - 19140594774114381L |
                *(long*) ((byte*) s.Text + (s.Pos + 10)*2) - 19422134174548041L |
                *(long*) ((byte*) s.Text + (s.Pos + 14)*2) - 23362719425101869L |
                *(long*) ((byte*) s.Text + (s.Pos + 18)*2) - 23644250235273300L |
                *(long*) ((byte*) s.Text + (s.Pos + 22)*2) - 18296208498163757L |
                *(long*) ((byte*) s.Text + (s.Pos + 26)*2) - 19140594774048834L
              ) != 0L
            )
            {
              s.ScanErrorForward("NM-IMMEDIATE-RESTART-ENABLED");
            }
            s.Pos += 30;
            if (*(ushort*) ((byte*) s.Text + s.Pos*2) == 62) // >
            {
              s.Pos++;
            }
            else
            {
              s.ScanGreatherOrInvalid();
            }
          }
        }
        s.StackPointer--;
        s.ScanBlank();
      } 
      else
      {
        // With no content to read, only trailing blanks are skipped, and v keeps null for every
        // child, holding just the attributes read above.
        s.ScanBlank();
      }
      return(v);
    }
  }
}
