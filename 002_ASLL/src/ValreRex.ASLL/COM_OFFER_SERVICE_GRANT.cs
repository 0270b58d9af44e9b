/*
 * Reads and writes one COM-OFFER-SERVICE-GRANT element as XML, covering its own four child values
 * plus the identifiable members it inherits. ToXml writes a start tag with optional S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps the
 * string in a scanner and hands it to FromXml_. FromXml_ scans attributes in any order, then tries
 * each child once in that same fixed order, calling each child type's FromXml_ and checking that
 * child's end tag itself. Both directions depend on one shared element order, so a change to it
 * must be made in both.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_OFFER_SERVICE_GRANT;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// The fields m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
  /// m_INTRODUCTION and m_ANNOTATIONS are used below but not declared here, so they come from
  /// ARIdentifiable or its bases. They are written and read alongside this class's own fields.
  /// </summary>
  public class COM_OFFER_SERVICE_GRANT : ARIdentifiable
  {

    /// <summary>
    /// Each of these four children is optional. ToXml_ leaves out a null field, and FromXml_ leaves
    /// the field null when its element is not found at its slot.
    /// </summary>
    protected COM_OFFER_SERVICE_GRANTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected COM_OFFER_SERVICE_GRANTDESIGN_REF m_DESIGN_REF;
    protected COM_OFFER_SERVICE_GRANTSERVICE_INSTANCE_REF m_SERVICE_INSTANCE_REF;

    public COM_OFFER_SERVICE_GRANTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    public COM_OFFER_SERVICE_GRANTDESIGN_REF DESIGN_REF
    {
      get { return m_DESIGN_REF; }
      set { m_DESIGN_REF = value; }
    }

    public COM_OFFER_SERVICE_GRANTSERVICE_INSTANCE_REF SERVICE_INSTANCE_REF
    {
      get { return m_SERVICE_INSTANCE_REF; }
      set { m_SERVICE_INSTANCE_REF = value; }
    }


    /// <summary>
    /// Public write entry. It calls require() on the shared toolbox instance before any output,
    /// writes the element, then ends it with a carriage return and line feed.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXml_(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate for the start tag: fixed amounts plus eight per character of S, T and UUID.
      // Example: a 23-character sTag with no attributes gives 5+23+5+5+8+23+12 = 81. An S of 4
      // characters adds 32, giving 113.
      int iLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0)
        + 5 + ((m_T != null) ? (m_T.Length * 8) : 0)
        + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0)
        + 23 + 12;
      // Ensure receives the estimate before the first character of the start tag is written.
      sbXml.Ensure((uint)iLength);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // xsi:type is added only when the caller's expected type name differs, so the element still
      // names its own type when written under a tag meant for another type.
      if (sType != "COM-OFFER-SERVICE-GRANT")
        sbXml.Write(" xsi:type=\"COM-OFFER-SERVICE-GRANT\"");
      // Each attribute is written only when non-null, and its value goes through Write_XML rather
      // than plain Write.
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.Write_XML(m_S);
        sbXml.Write('"');
      }
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.Write_XML(m_T);
        sbXml.Write('"');
      }
      if (m_UUID != null)
      {
        sbXml.Write(" UUID=\"");
        sbXml.Write_XML(m_UUID);
        sbXml.Write('"');
      }
      sbXml.Write('>', '\r', '\n');
      // Children are written in the same order FromXml_ tries them. The reader looks at each slot
      // only once, so an element written out of this order would not be read back. On the read
      // side, SHORT-NAME is the only required child.
      if (m_SHORT_NAME != null)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (m_SHORT_NAME_FRAGMENTS != null)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME != null)
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC != null)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null)
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA != null)
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION != null)
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS != null)
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_VARIATION_POINT != null)
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if (m_DESIGN_REF != null)
        m_DESIGN_REF.ToXml(sbXml, "DESIGN-REF", "COM-OFFER-SERVICE-GRANTDESIGN-REF");
      if (m_SERVICE_INSTANCE_REF != null)
        m_SERVICE_INSTANCE_REF.ToXml(sbXml, "SERVICE-INSTANCE-REF", "COM-OFFER-SERVICE-GRANTSERVICE-INSTANCE-REF");
      // The end tag uses the same sTag as the start tag, so the caller's tag name controls both.
      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// Public read entry. It calls require() first, and the using block disposes the scanner after
    /// parsing. The bScanEndTag result is not used here.
    /// </summary>
    public static COM_OFFER_SERVICE_GRANT FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (XmlStreamScanner s = new XmlStreamScanner(sXml, "COM-OFFER-SERVICE-GRANT", false))
        return FromXml_(s, out bool bScanEndTag);
    }

    /// <summary>
    /// The scanner must be positioned just after the element name in its start tag. On return, the
    /// scanner is past the children, with this element's own end tag left for the caller.
    /// bScanEndTag tells the caller whether content and an end tag follow, just as this method uses
    /// bScanRoot for its children.
    /// </summary>
    internal static unsafe COM_OFFER_SERVICE_GRANT FromXml_(XmlStreamScanner s, out bool bScanEndTag)
    {
      COM_OFFER_SERVICE_GRANT data = new COM_OFFER_SERVICE_GRANT();
      // These flags make a second occurrence of the same attribute an error instead of a silent
      // overwrite.
      bool bFound_S = false;
      bool bFound_T = false;
      bool bFound_UUID = false;
      while (true)
      {
        // Each pass skips whitespace, then calls Ensure(5) before the raw pointer reads below, the
        // furthest of which starts at offset 4.
        s.SkipWhitespace();
        s.Ensure(5);
        // m_sNextMember records the attribute being tried. It is set before each test and cleared
        // to null once the attribute loop ends.
        s.m_sNextMember = "S";
        // A single 32-bit read compares the next elements with the fixed pattern this branch
        // treats as S. On a match, the scan moves 2 elements on and ScanIdentifier reads the
        // value.
        if ((*(uint*)(s.m_pBuffer + s.m_iScan)) == 3997779u)
        {
          s.m_iScan += 2;
          // The duplicate check runs after the advance. It throws REPEATED_SCAN naming the
          // attribute and the current path.
          if (bFound_S) throw new XmlScanException(Error.REPEATED_SCAN, "S", s.Path);
          data.m_S = s.ScanIdentifier();
          bFound_S = true;
          continue;
        }
        s.m_sNextMember = "T";
        if ((*(uint*)(s.m_pBuffer + s.m_iScan)) == 3997780u)
        {
          s.m_iScan += 2;
          if (bFound_T) throw new XmlScanException(Error.REPEATED_SCAN, "T", s.Path);
          data.m_T = s.ScanIdentifier();
          bFound_T = true;
          continue;
        }
        s.m_sNextMember = "UUID";
        // UUID uses two stages. A cheap 16-bit check of the first element comes first. Then a
        // 64-bit XOR at the scan position is OR-ed with a 16-bit XOR four elements on, and the
        // result is zero only when both parts agree. The matched pattern is 5 elements long.
        if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  85 && (((*(ulong*)(s.m_pBuffer + s.m_iScan)) ^ 19140611954507861ul) | ((ulong)(*(ushort*)(s.m_pBuffer + (s.m_iScan + 4)))) ^  61) == 0)
        {
          s.m_iScan += 5;
          if (bFound_UUID) throw new XmlScanException(Error.REPEATED_SCAN, "UUID", s.Path);
          data.m_UUID = s.ScanIdentifier();
          bFound_UUID = true;
          continue;
        }
        // The loop ends only when one of these two tests matches. Anything else that is not S, T
        // or UUID goes to SkipUnknownMember, so unrecognized attributes are skipped rather than
        // rejected.
        if ( (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62
          || (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  47 && (*(ushort*)(s.m_pBuffer + (s.m_iScan + 1))) ==  62 )
          break;
        s.SkipUnknownMember();
      }
      s.m_sNextMember = null;
      bScanEndTag = true;
      // The same first-element test as at the loop exit separates the two ways out. The first form
      // is consumed in one step and means children follow. Otherwise ScanEndTagOptional decides,
      // and a false result skips all child scanning.
      if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62)
        s.m_iScan++;
      else
        bScanEndTag = s.ScanEndTagOptional();
      // Children are tried strictly in this order, each at most once. A child found out of order
      // is not matched at its slot.
      if (bScanEndTag)
      {

      s.SkipWhitespace();
      // Each slot pushes its name onto m_sPath before its test and pops it afterwards. Errors
      // raised while scanning that child, such as ELEMENT_MISSING, therefore report a path that
      // includes the slot.
      s.m_iPath++;
      s.m_sPath[s.m_iPath] = "SHORT-NAME";

      // The SHORT-NAME open pattern is 11 elements long: one element plus the 10 characters of the
      // name. Ensure is called for one more element than that before the reads.
      s.Ensure(12);
      // The open-tag test checks one element, then the first name character, then several wide XOR
      // compares OR-ed together, and only then EnsureIrrevocable(11). If any part is false,
      // control goes to the else branch, which for SHORT-NAME throws ELEMENT_MISSING.
      if ( (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  60
        && (*(ushort*)(s.m_pBuffer + (s.m_iScan + 1))) ==  83
        && (((*(ulong*)(s.m_pBuffer + (s.m_iScan + 1))) ^ 23081287397408851ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 5))) ^ 18296208496590932ul) | ((*(uint*)(s.m_pBuffer + (s.m_iScan + 9))) ^ 4522061u)) == 0
        && s.EnsureIrrevocable(11) )
      {
        s.m_iScan += 11;
        // The child parses its own attributes and content. bScanRoot reports whether its end tag
        // still has to be matched here.
        data.m_SHORT_NAME = IDENTIFIER.FromXml_(s, out bool bScanRoot);
        if (bScanRoot)
        {
          // The end-tag check places a 32-bit prefix compare ahead of the name's words, each
          // shifted one element later, and calls ThrowEndTagMismatch on any difference. It then
          // advances 12 (the 10 name characters plus two). One more element is consumed if it
          // matches the value tested at the start-tag exit; otherwise CheckEndTagClosing handles
          // the rest.
          s.Ensure(13);
          if ( (((*(uint*)(s.m_pBuffer + s.m_iScan)) ^ 3080252u) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 2))) ^ 23081287397408851ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 6))) ^ 18296208496590932ul) | ((*(uint*)(s.m_pBuffer + (s.m_iScan + 10))) ^ 4522061u)) != 0 )
            s.ThrowEndTagMismatch("SHORT-NAME");
          s.m_iScan += 12;
          if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62)
            s.m_iScan++;
          else
            s.CheckEndTagClosing();
        }
      } else
        throw new XmlScanException(Error.ELEMENT_MISSING, "SHORT-NAME", s.Path);
      s.m_iPath--;
      s.SkipWhitespace();
      s.m_iPath++;
      s.m_sPath[s.m_iPath] = "SHORT-NAME-FRAGMENTS";

      // SHORT-NAME-FRAGMENTS has 20 characters, so the open pattern is 21 elements and the close
      // advance is 22, following the SHORT-NAME scheme.
      s.Ensure(22);
      if ( (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  60
        && (*(ushort*)(s.m_pBuffer + (s.m_iScan + 1))) ==  83
        && (((*(ulong*)(s.m_pBuffer + (s.m_iScan + 1))) ^ 23081287397408851ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 5))) ^ 18296208496590932ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 9))) ^ 19703441647796301ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 13))) ^ 21673878153658450ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 17))) ^ 23362783849349189ul)) == 0
        && s.EnsureIrrevocable(21) )
      {
        s.m_iScan += 21;
        // Optional children have no else branch. When the test fails, nothing is consumed and the
        // next slot is tried at the same position.
        data.m_SHORT_NAME_FRAGMENTS = COM_OFFER_SERVICE_GRANTSHORT_NAME_FRAGMENTS.FromXml_(s, out bool bScanRoot);
        if (bScanRoot)
        {
          s.Ensure(23);
          if ( (((*(uint*)(s.m_pBuffer + s.m_iScan)) ^ 3080252u) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 2))) ^ 23081287397408851ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 6))) ^ 18296208496590932ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 10))) ^ 19703441647796301ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 14))) ^ 21673878153658450ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 18))) ^ 23362783849349189ul)) != 0 )
            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
          s.m_iScan += 22;
          if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62)
            s.m_iScan++;
          else
            s.CheckEndTagClosing();
        }
      }
      s.m_iPath--;
      s.SkipWhitespace();
      s.m_iPath++;
      s.m_sPath[s.m_iPath] = "LONG-NAME";

      // LONG-NAME has 9 characters: open advance 10, close advance 11.
      s.Ensure(11);
      if ( (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  60
        && (*(ushort*)(s.m_pBuffer + (s.m_iScan + 1))) ==  76
        && (((*(ulong*)(s.m_pBuffer + (s.m_iScan + 1))) ^ 19985058359083084ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 5))) ^ 21673852384706605ul) | (((ulong)(*(ushort*)(s.m_pBuffer + (s.m_iScan + 9)))) ^  69)) == 0
        && s.EnsureIrrevocable(10) )
      {
        s.m_iScan += 10;
        data.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_(s, out bool bScanRoot);
        if (bScanRoot)
        {
          s.Ensure(12);
          if ( (((*(uint*)(s.m_pBuffer + s.m_iScan)) ^ 3080252u) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 2))) ^ 19985058359083084ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 6))) ^ 21673852384706605ul) | (((ulong)(*(ushort*)(s.m_pBuffer + (s.m_iScan + 10)))) ^  69)) != 0 )
            s.ThrowEndTagMismatch("LONG-NAME");
          s.m_iScan += 11;
          if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62)
            s.m_iScan++;
          else
            s.CheckEndTagClosing();
        }
      }
      s.m_iPath--;
      s.SkipWhitespace();
      s.m_iPath++;
      s.m_sPath[s.m_iPath] = "DESC";

      s.Ensure(6);
      // DESC is the shortest slot; after the first two checks, a single 64-bit compare covers the
      // rest of the name. Open advance is 5, close advance 6.
      if ( (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  60
        && (*(ushort*)(s.m_pBuffer + (s.m_iScan + 1))) ==  68
        && ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 1))) ^ 18859179926421572ul) == 0
        && s.EnsureIrrevocable(5) )
      {
        s.m_iScan += 5;
        data.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_(s, out bool bScanRoot);
        if (bScanRoot)
        {
          s.Ensure(7);
          if ( (((*(uint*)(s.m_pBuffer + s.m_iScan)) ^ 3080252u) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 2))) ^ 18859179926421572ul)) != 0 )
            s.ThrowEndTagMismatch("DESC");
          s.m_iScan += 6;
          if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62)
            s.m_iScan++;
          else
            s.CheckEndTagClosing();
        }
      }
      s.m_iPath--;
      s.SkipWhitespace();
      s.m_iPath++;
      s.m_sPath[s.m_iPath] = "CATEGORY";

      // CATEGORY has 8 characters: open advance 9, close advance 10.
      s.Ensure(10);
      if ( (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  60
        && (*(ushort*)(s.m_pBuffer + (s.m_iScan + 1))) ==  67
        && (((*(ulong*)(s.m_pBuffer + (s.m_iScan + 1))) ^ 19422134174548035ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 5))) ^ 25051625119744071ul)) == 0
        && s.EnsureIrrevocable(9) )
      {
        s.m_iScan += 9;
        data.m_CATEGORY = CATEGORY_STRING.FromXml_(s, out bool bScanRoot);
        if (bScanRoot)
        {
          s.Ensure(11);
          if ( (((*(uint*)(s.m_pBuffer + s.m_iScan)) ^ 3080252u) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 2))) ^ 19422134174548035ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 6))) ^ 25051625119744071ul)) != 0 )
            s.ThrowEndTagMismatch("CATEGORY");
          s.m_iScan += 10;
          if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62)
            s.m_iScan++;
          else
            s.CheckEndTagClosing();
        }
      }
      s.m_iPath--;
      s.SkipWhitespace();
      s.m_iPath++;
      s.m_sPath[s.m_iPath] = "ADMIN-DATA";

      // ADMIN-DATA has 10 characters: open advance 11, close advance 12.
      s.Ensure(12);
      if ( (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  60
        && (*(ushort*)(s.m_pBuffer + (s.m_iScan + 1))) ==  65
        && (((*(ulong*)(s.m_pBuffer + (s.m_iScan + 1))) ^ 20548004016816193ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 5))) ^ 18296165546917966ul) | ((*(uint*)(s.m_pBuffer + (s.m_iScan + 9))) ^ 4259924u)) == 0
        && s.EnsureIrrevocable(11) )
      {
        s.m_iScan += 11;
        data.m_ADMIN_DATA = ADMIN_DATA.FromXml_(s, out bool bScanRoot);
        if (bScanRoot)
        {
          s.Ensure(13);
          if ( (((*(uint*)(s.m_pBuffer + s.m_iScan)) ^ 3080252u) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 2))) ^ 20548004016816193ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 6))) ^ 18296165546917966ul) | ((*(uint*)(s.m_pBuffer + (s.m_iScan + 10))) ^ 4259924u)) != 0 )
            s.ThrowEndTagMismatch("ADMIN-DATA");
          s.m_iScan += 12;
          if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62)
            s.m_iScan++;
          else
            s.CheckEndTagClosing();
        }
      }
      s.m_iPath--;
      s.SkipWhitespace();
      s.m_iPath++;
      s.m_sPath[s.m_iPath] = "INTRODUCTION";

      // INTRODUCTION has 12 characters: open advance 13, close advance 14.
      s.Ensure(14);
      if ( (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  60
        && (*(ushort*)(s.m_pBuffer + (s.m_iScan + 1))) ==  73
        && (((*(ulong*)(s.m_pBuffer + (s.m_iScan + 1))) ^ 23081308872638537ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 5))) ^ 18859188516290639ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 9))) ^ 21955387490631764ul)) == 0
        && s.EnsureIrrevocable(13) )
      {
        s.m_iScan += 13;
        data.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_(s, out bool bScanRoot);
        if (bScanRoot)
        {
          s.Ensure(15);
          if ( (((*(uint*)(s.m_pBuffer + s.m_iScan)) ^ 3080252u) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 2))) ^ 23081308872638537ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 6))) ^ 18859188516290639ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 10))) ^ 21955387490631764ul)) != 0 )
            s.ThrowEndTagMismatch("INTRODUCTION");
          s.m_iScan += 14;
          if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62)
            s.m_iScan++;
          else
            s.CheckEndTagClosing();
        }
      }
      s.m_iPath--;
      s.SkipWhitespace();
      s.m_iPath++;
      s.m_sPath[s.m_iPath] = "ANNOTATIONS";

      // ANNOTATIONS has 11 characters: open advance 12, close advance 13.
      s.Ensure(13);
      if ( (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  60
        && (*(ushort*)(s.m_pBuffer + (s.m_iScan + 1))) ==  65
        && (((*(ulong*)(s.m_pBuffer + (s.m_iScan + 1))) ^ 22236858172702785ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 5))) ^ 20548034081390676ul) | ((*(uint*)(s.m_pBuffer + (s.m_iScan + 9))) ^ 5111887u) | (((ulong)(*(ushort*)(s.m_pBuffer + (s.m_iScan + 11)))) ^  83)) == 0
        && s.EnsureIrrevocable(12) )
      {
        s.m_iScan += 12;
        data.m_ANNOTATIONS = ANNOTATIONS.FromXml_(s, out bool bScanRoot);
        if (bScanRoot)
        {
          s.Ensure(14);
          if ( (((*(uint*)(s.m_pBuffer + s.m_iScan)) ^ 3080252u) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 2))) ^ 22236858172702785ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 6))) ^ 20548034081390676ul) | ((*(uint*)(s.m_pBuffer + (s.m_iScan + 10))) ^ 5111887u) | (((ulong)(*(ushort*)(s.m_pBuffer + (s.m_iScan + 12)))) ^  83)) != 0 )
            s.ThrowEndTagMismatch("ANNOTATIONS");
          s.m_iScan += 13;
          if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62)
            s.m_iScan++;
          else
            s.CheckEndTagClosing();
        }
      }
      s.m_iPath--;
      s.SkipWhitespace();
      s.m_iPath++;
      s.m_sPath[s.m_iPath] = "VARIATION-POINT";

      // VARIATION-POINT has 15 characters: open advance 16, close advance 17.
      s.Ensure(17);
      if ( (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  60
        && (*(ushort*)(s.m_pBuffer + (s.m_iScan + 1))) ==  86
        && (((*(ulong*)(s.m_pBuffer + (s.m_iScan + 1))) ^ 20548025491456086ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 5))) ^ 22236836698259521ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 9))) ^ 22236866760474702ul) | ((*(uint*)(s.m_pBuffer + (s.m_iScan + 13))) ^ 5111881u) | (((ulong)(*(ushort*)(s.m_pBuffer + (s.m_iScan + 15)))) ^  84)) == 0
        && s.EnsureIrrevocable(16) )
      {
        s.m_iScan += 16;
        data.m_VARIATION_POINT = VARIATION_POINT.FromXml_(s, out bool bScanRoot);
        if (bScanRoot)
        {
          s.Ensure(18);
          if ( (((*(uint*)(s.m_pBuffer + s.m_iScan)) ^ 3080252u) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 2))) ^ 20548025491456086ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 6))) ^ 22236836698259521ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 10))) ^ 22236866760474702ul) | ((*(uint*)(s.m_pBuffer + (s.m_iScan + 14))) ^ 5111881u) | (((ulong)(*(ushort*)(s.m_pBuffer + (s.m_iScan + 16)))) ^  84)) != 0 )
            s.ThrowEndTagMismatch("VARIATION-POINT");
          s.m_iScan += 17;
          if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62)
            s.m_iScan++;
          else
            s.CheckEndTagClosing();
        }
      }
      s.m_iPath--;
      s.SkipWhitespace();
      s.m_iPath++;
      s.m_sPath[s.m_iPath] = "DESIGN-REF";

      // DESIGN-REF has 10 characters, the same length as ADMIN-DATA, but with its own words. Open
      // advance is 11, close advance 12.
      s.Ensure(12);
      if ( (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  60
        && (*(ushort*)(s.m_pBuffer + (s.m_iScan + 1))) ==  68
        && (((*(ulong*)(s.m_pBuffer + (s.m_iScan + 1))) ^ 20548029786685508ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 5))) ^ 23081141368913991ul) | ((*(uint*)(s.m_pBuffer + (s.m_iScan + 9))) ^ 4587589u)) == 0
        && s.EnsureIrrevocable(11) )
      {
        s.m_iScan += 11;
        data.m_DESIGN_REF = COM_OFFER_SERVICE_GRANTDESIGN_REF.FromXml_(s, out bool bScanRoot);
        if (bScanRoot)
        {
          s.Ensure(13);
          if ( (((*(uint*)(s.m_pBuffer + s.m_iScan)) ^ 3080252u) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 2))) ^ 20548029786685508ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 6))) ^ 23081141368913991ul) | ((*(uint*)(s.m_pBuffer + (s.m_iScan + 10))) ^ 4587589u)) != 0 )
            s.ThrowEndTagMismatch("DESIGN-REF");
          s.m_iScan += 12;
          if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62)
            s.m_iScan++;
          else
            s.CheckEndTagClosing();
        }
      }
      s.m_iPath--;
      s.SkipWhitespace();
      s.m_iPath++;
      s.m_sPath[s.m_iPath] = "SERVICE-INSTANCE-REF";

      // SERVICE-INSTANCE-REF has 20 characters: open advance 21, close advance 22. It is the last
      // slot tried.
      s.Ensure(22);
      if ( (*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  60
        && (*(ushort*)(s.m_pBuffer + (s.m_iScan + 1))) ==  83
        && (((*(ulong*)(s.m_pBuffer + (s.m_iScan + 1))) ^ 24207200188956755ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 5))) ^ 12666670309113929ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 9))) ^ 23644254531092553ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 13))) ^ 19422061160955969ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 17))) ^ 19703544727863341ul)) == 0
        && s.EnsureIrrevocable(21) )
      {
        s.m_iScan += 21;
        data.m_SERVICE_INSTANCE_REF = COM_OFFER_SERVICE_GRANTSERVICE_INSTANCE_REF.FromXml_(s, out bool bScanRoot);
        if (bScanRoot)
        {
          s.Ensure(23);
          if ( (((*(uint*)(s.m_pBuffer + s.m_iScan)) ^ 3080252u) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 2))) ^ 24207200188956755ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 6))) ^ 12666670309113929ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 10))) ^ 23644254531092553ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 14))) ^ 19422061160955969ul) | ((*(ulong*)(s.m_pBuffer + (s.m_iScan + 18))) ^ 19703544727863341ul)) != 0 )
            s.ThrowEndTagMismatch("SERVICE-INSTANCE-REF");
          s.m_iScan += 22;
          if ((*(ushort*)(s.m_pBuffer + s.m_iScan)) ==  62)
            s.m_iScan++;
          else
            s.CheckEndTagClosing();
        }
      }
      // After the last slot, the path is popped and whitespace skipped. Whatever follows,
      // including this element's end tag, is left at the scan position for the caller.
      s.m_iPath--;
      s.SkipWhitespace();
      } else
        s.SkipWhitespace();
      // When the element has no content, only whitespace is skipped, and every child field of the
      // new object stays null.
      return data;
    }

  }
}
