/*
 * Writes and reads two nested XML elements: a TARGET-R-PORT-REF element and an
 * R-PORT-IN-COMPOSITION-INSTANCE-REF element that wraps it. The inner class writes one element
 * with a required DEST attribute, the optional inherited S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes, and a text value. It reads that element back by comparing characters at the scanner
 * cursor through unsafe pointer reads. The outer class writes and reads optional S and T
 * attributes plus up to two children in a fixed order, CONTEXT-COMPONENT-REF then
 * TARGET-R-PORT-REF. For TARGET-R-PORT-REF it hands the same scanner to kan, and the scanner's
 * cursor, depth counter and name array are shared across both parsers.
 */
using ValreRex.Xml.Dialects.File_R_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF;
using System;
using System.Xml;
using System.Xml.XPath;
using c = global::Native.XmlStreamScanner;
using ValreRex.Xml.Helper;
using __ne1bf3cb5cc3d292e69c859c8 = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL
{
  /// <summary>
  /// Holds one TARGET-R-PORT-REF element: DEST and the text content are declared here, while S, T,
  /// BASE, BLUEPRINT-VALUE and INDEX are inherited fields that ToXml writes and kan fills.
  /// </summary>
  public class R_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF : ARRefBase
  {
    /// <summary>
    /// Enum written as the DEST attribute; ToXml turns it into text only when its integer value is
    /// below 3, and kan throws if the attribute is absent.
    /// </summary>
    protected ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text content between the start and closing tags; null makes ToXml write no content, and kan
    /// sets it only when the element has a body.
    /// </summary>
    protected string m_Value;
    public ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM DEST
    {
      get
      {
        return this.m_DEST;
      }
      set
      {
        this.m_DEST = value;
      }
    }
    public string Value
    {
      get
      {
        return this.m_Value;
      }
      set
      {
        this.m_Value = value;
      }
    }
    /// <summary>
    /// Writes the element and then a CR LF pair, so each element ends its own line; the outer class
    /// calls this for its TARGET-R-PORT-REF child.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    /// <summary>
    /// Writes the start tag, attributes, text and closing call, without the trailing line break
    /// that ToXml adds.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size figure passed to the writer before any output: fixed counts, plus the tag length,
      // plus eight per character of each non-null attribute; Value is not counted. For example,
      // tag TARGET-R-PORT-REF (17 characters) with only a four-character S gives
      // 5+17+8+32+5+32+5+8+19+9+51+12 = 203.
      int num = 5 + sTag.Length + 8 + 32 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 51 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)num);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // xsi:type is written only when the caller names another type; the outer class passes
      // exactly this name, so nested output omits it.
      if (sType != "R-PORT-IN-COMPOSITION-INSTANCE-REFTARGET-R-PORT-REF")
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"R-PORT-IN-COMPOSITION-INSTANCE-REFTARGET-R-PORT-REF\"");
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // An enum value of 3 or more writes nothing between the quotes, producing DEST="".
      if ((int)this.m_DEST < 3)
        sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ae[(int)this.m_DEST]);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      // Optional attributes are emitted only when non-null, and always in the order S, T, BASE,
      // BLUEPRINT-VALUE, INDEX, whatever order they were parsed in.
      if (this.m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_BASE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_INDEX != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      // A null Value leaves nothing between the start tag and the closing call.
      if (this.m_Value != null)
        sbXml.__n3a49d911419a67196df561c9(this.m_Value);
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    /// <summary>
    /// Parses a whole string expected to have TARGET-R-PORT-REF as its root; the using block
    /// disposes the scanner, and the body flag from kan is discarded.
    /// </summary>
    public static R_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TARGET-R-PORT-REF", false))
      {
        bool bScanEndTag;
        return R_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF.kan(scanner, out bScanEndTag);
      }
    }
    /// <summary>
    /// Reads the attributes of a start tag whose name the caller has already stepped over, then its
    /// text if there is a body. bScanEndTag reports whether a body was present; kao checks a
    /// closing sequence only when it is true.
    /// </summary>
    internal unsafe static R_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF kan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      R_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF r_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF1 = new R_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF();
      // One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX; a second
      // occurrence of any of them throws C_DUPLICATE_ATTRIBUTE.
      bool flag1 = false;
      bool flag2 = false;
      bool flag3 = false;
      bool flag4 = false;
      bool flag5 = false;
      bool flag6 = false;
      // Each pass handles one attribute by trying the tests in a fixed chain from DEST to INDEX;
      // the only way out is the break in the innermost else.
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49();
        // The argument 16 equals the longest comparison made below, since BLUEPRINT-VALUE reads 16
        // characters from the cursor.
        s.__n25847212264bcb4a2fbc2383(16U);
        // The attribute name is stored on the scanner before each test and cleared once the loop
        // ends.
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // The first term checks one character as a quick filter. The rest subtracts packed
        // constants from a long holding four characters and from a ushort holding the fifth, then
        // ORs the differences, so the result is zero only when all five characters match.
        if ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2L)) == 69 && (*(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) - 23644254530502724L | (long) (uint) ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 4U) * 2L)) - 61)) == 0L)
        {
          // Steps past the five matched characters before the value is read.
          s.__nfbf985a0b409cfd823ca7453 += 5U;
          if (flag1)
            throw new XmlScanException(Error.C_DUPLICATE_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
          // ToXml indexes the same c.e.ae with this value when writing.
          r_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF1.m_DEST = (ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.ae);
          flag1 = true;
        }
        else
        {
          s.__n24ab43d3dfc57203cd8291af = "S";
          // Reads two characters as one uint and compares them with one constant; on a match the
          // cursor advances by 2.
          if ((int) *(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) == 3997779)
          {
            s.__nfbf985a0b409cfd823ca7453 += 2U;
            if (flag2)
              throw new XmlScanException(Error.C_DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
            r_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF1.m_S = s.__n895a7a184db74916e849a5ff();
            flag2 = true;
          }
          else
          {
            s.__n24ab43d3dfc57203cd8291af = "T";
            if ((int) *(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) == 3997780)
            {
              s.__nfbf985a0b409cfd823ca7453 += 2U;
              if (flag3)
                throw new XmlScanException(Error.C_DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
              r_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF1.m_T = s.__n895a7a184db74916e849a5ff();
              flag3 = true;
            }
            else
            {
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              // Same five-character test shape as DEST, with its own filter character and
              // constant.
              if ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2L)) == 65 && (*(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) - 19422129879580738L | (long) (uint) ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 4U) * 2L)) - 61)) == 0L)
              {
                s.__nfbf985a0b409cfd823ca7453 += 5U;
                if (flag4)
                  throw new XmlScanException(Error.C_DUPLICATE_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
                r_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF1.m_BASE = s.__n895a7a184db74916e849a5ff();
                flag4 = true;
              }
              else
              {
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Sixteen characters are checked as four longs joined by OR, so any mismatching
                // character leaves a non-zero result.
                if ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2L)) == 76 && (*(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) - 19422138470236226L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 4U) * 2L)) - 21955361721417808L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 8U) * 2L)) - 18296242856329300L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 12U) * 2L)) - 17170269937664076L) == 0L)
                {
                  s.__nfbf985a0b409cfd823ca7453 += 16U;
                  if (flag5)
                    throw new XmlScanException(Error.C_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                  r_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF1.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                  flag5 = true;
                }
                else
                {
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  // Six characters are checked, a long for the first four and a uint for the last
                  // two, which is why the cursor advances by 6.
                  if ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2L)) == 78 && (*(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) - 19422065455923273L | (long) (uint) ((int) *(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 4U) * 2L)) - 3997784)) == 0L)
                  {
                    s.__nfbf985a0b409cfd823ca7453 += 6U;
                    if (flag6)
                      throw new XmlScanException(Error.C_DUPLICATE_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    r_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF1.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    flag6 = true;
                  }
                  else
                  {
                    // No attribute matched. If the cursor is not at character 62, or at 47
                    // followed by 62, the scanner method runs and the loop tries again; otherwise
                    // the loop ends.
                    if ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) != 62 && ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) != 47 || (int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2L)) != 62))
                      s.__n81a45d805e05f83160c284ff();
                    else
                      break;
                  }
                }
              }
            }
          }
        }
      }
      s.__n24ab43d3dfc57203cd8291af = (string) null;
      // DEST is the only required attribute; a start tag without it throws
      // C_MADATORY_ATTRIBUTE_MISSING with the type name.
      if (!flag1)
        throw new XmlScanException(Error.C_MADATORY_ATTRIBUTE_MISSING, "R-PORT-IN-COMPOSITION-INSTANCE-REFTARGET-R-PORT-REF", s.__nc56c8504fd170a4b9af90909);
      bScanEndTag = true;
      // A single character 62 at the cursor is stepped over and the flag stays true; otherwise the
      // scanner method decides the flag.
      if ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
        ++s.__nfbf985a0b409cfd823ca7453;
      else
        bScanEndTag = s.__nfe493f531edc16447b242354();
      // Both branches end with the same scanner call, so the cursor is handled alike whether or
      // not text was read.
      if (bScanEndTag)
      {
        // The text is built from two scanner reads joined in order; Value stays null when there is
        // no body.
        string str = s.__n07a82d4871b7af9b64a27f37();
        r_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF1.m_Value = str + s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49();
      }
      else
        s.__n5e747b5623309ecb8547ce49();
      return r_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF1;
    }
  }
  public partial class R_PORT_IN_COMPOSITION_INSTANCE_REF : ARObjectBase
  {
    /// <summary>
    /// Optional first child; stays null when the body does not start with CONTEXT-COMPONENT-REF,
    /// and ToXml then skips it.
    /// </summary>
    protected R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF m_CONTEXT_COMPONENT_REF;
    /// <summary>
    /// Optional second child, parsed by kan and written under the tag TARGET-R-PORT-REF.
    /// </summary>
    protected R_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF m_TARGET_R_PORT_REF;
    public R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF CONTEXT_COMPONENT_REF
    {
      get
      {
        return this.m_CONTEXT_COMPONENT_REF;
      }
      set
      {
        this.m_CONTEXT_COMPONENT_REF = value;
      }
    }
    public R_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF TARGET_R_PORT_REF
    {
      get
      {
        return this.m_TARGET_R_PORT_REF;
      }
      set
      {
        this.m_TARGET_R_PORT_REF = value;
      }
    }
    /// <summary>
    /// Writes the element and then CR LF, the same way as the inner class's ToXml.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size figure for the start tag and S and T only; each child computes its own figure when
      // its ToXml runs. With a 34-character tag and no S or T: 5+34+5+5+34+12 = 95.
      int num = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 34 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)num);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // Omits xsi:type when the caller's type name equals this class's own.
      if (sType != "R-PORT-IN-COMPOSITION-INSTANCE-REF")
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"R-PORT-IN-COMPOSITION-INSTANCE-REF\"");
      if (this.m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      // The start tag ends with a line break so the first child starts on a new line; each child's
      // ToXml adds its own trailing CR LF.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // Children are written in the order kao reads them, CONTEXT-COMPONENT-REF before
      // TARGET-R-PORT-REF, and null children are skipped.
      if (this.m_CONTEXT_COMPONENT_REF != null)
        this.m_CONTEXT_COMPONENT_REF.ToXml(sbXml, "CONTEXT-COMPONENT-REF", "R-PORT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF");
      if (this.m_TARGET_R_PORT_REF != null)
        this.m_TARGET_R_PORT_REF.ToXml(sbXml, "TARGET-R-PORT-REF", "R-PORT-IN-COMPOSITION-INSTANCE-REFTARGET-R-PORT-REF");
      // The closing call takes the caller's tag; the outer ToXml then appends CR LF.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    /// <summary>
    /// Parses a string expected to have R-PORT-IN-COMPOSITION-INSTANCE-REF as its root; the body
    /// flag is discarded.
    /// </summary>
    public static R_PORT_IN_COMPOSITION_INSTANCE_REF FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "R-PORT-IN-COMPOSITION-INSTANCE-REF", false))
      {
        bool bScanEndTag;
        return R_PORT_IN_COMPOSITION_INSTANCE_REF.kao(scanner, out bScanEndTag);
      }
    }
    /// <summary>
    /// Reads S and T, then a body with at most one CONTEXT-COMPONENT-REF followed by at most one
    /// TARGET-R-PORT-REF. A child in the other order is not matched at the position where it is
    /// tested.
    /// </summary>
    internal unsafe static R_PORT_IN_COMPOSITION_INSTANCE_REF kao(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      R_PORT_IN_COMPOSITION_INSTANCE_REF r_PORT_IN_COMPOSITION_INSTANCE_REF1 = new R_PORT_IN_COMPOSITION_INSTANCE_REF();
      // flag1 tracks S and flag2 tracks T; a repeat throws C_DUPLICATE_ATTRIBUTE, but neither
      // attribute is required.
      bool flag1 = false;
      bool flag2 = false;
      // The loop ends only when the cursor reaches character 62, or 47 followed by 62; any other
      // unmatched text goes to the scanner method and the loop runs again.
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49();
        // The argument 2 equals the two characters compared for S and for T.
        s.__n25847212264bcb4a2fbc2383(2U);
        s.__n24ab43d3dfc57203cd8291af = "S";
        if ((int) *(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) == 3997779)
        {
          s.__nfbf985a0b409cfd823ca7453 += 2U;
          if (flag1)
            throw new XmlScanException(Error.C_DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
          r_PORT_IN_COMPOSITION_INSTANCE_REF1.m_S = s.__n895a7a184db74916e849a5ff();
          flag1 = true;
        }
        else
        {
          s.__n24ab43d3dfc57203cd8291af = "T";
          if ((int) *(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) == 3997780)
          {
            s.__nfbf985a0b409cfd823ca7453 += 2U;
            if (flag2)
              throw new XmlScanException(Error.C_DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
            r_PORT_IN_COMPOSITION_INSTANCE_REF1.m_T = s.__n895a7a184db74916e849a5ff();
            flag2 = true;
          }
          else if ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) != 62 && ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) != 47 || (int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2L)) != 62))
            s.__n81a45d805e05f83160c284ff();
          else
            break;
        }
      }
      // Clears the stored attribute name; unlike kan, no attribute is required here.
      s.__n24ab43d3dfc57203cd8291af = (string) null;
      bScanEndTag = true;
      if ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
        ++s.__nfbf985a0b409cfd823ca7453;
      else
        bScanEndTag = s.__nfe493f531edc16447b242354();
      if (bScanEndTag)
      {
        s.__n5e747b5623309ecb8547ce49();
        // Before matching, the depth counter is raised and the expected child name is stored at
        // that depth; afterward the counter is lowered, so both children use the same slot.
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-COMPONENT-REF";
        // 23 is one more than the 22 characters compared in the opening test.
        s.__n25847212264bcb4a2fbc2383(23U);
        // Checks the first character against 60 and the second against 67 as filters. It then
        // compares five packed longs and a final ushort, starting one character in, and the
        // scanner check with 22 must also pass before the child is parsed.
        if ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && (int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2L)) == 67 && ((*(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2L)) - 23644233056321603L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 5U) * 2L)) - 12666734734999621L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 9U) * 2L)) - 22518328854511683L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 13U) * 2L)) - 21955344541286479L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 17U) * 2L)) - 19422125583302740L | (long) (uint) ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 21U) * 2L)) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(22U)))
        {
          // Skips the 22 compared characters so that kam starts at the child's attributes.
          s.__nfbf985a0b409cfd823ca7453 += 22U;
          bool flag3;
          r_PORT_IN_COMPOSITION_INSTANCE_REF1.m_CONTEXT_COMPONENT_REF = R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF.kam(s, out flag3);
          // A closing sequence is checked only when the child reported a body; when flag3 is
          // false, nothing more is read for this child.
          if (flag3)
          {
            s.__n25847212264bcb4a2fbc2383(24U);
            // Reads two fixed characters as one uint, then the same packed constants as the
            // opening test, shifted one position further. A mismatch passes the expected name to
            // the scanner method.
            if (((long) (uint) ((int) *(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252) | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 2U) * 2L)) - 23644233056321603L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 6U) * 2L)) - 12666734734999621L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 10U) * 2L)) - 22518328854511683L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 14U) * 2L)) - 21955344541286479L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 18U) * 2L)) - 19422125583302740L | (long) (uint) ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 22U) * 2L)) - 70)) != 0L)
              s.__ne0e72642323c3b9944a1ee93("CONTEXT-COMPONENT-REF");
            // Steps over the 23 compared characters, then over a character 62 if one is present;
            // otherwise another scanner method runs.
            s.__nfbf985a0b409cfd823ca7453 += 23U;
            if ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
              ++s.__nfbf985a0b409cfd823ca7453;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        // Restores the parent's depth before the next child, so TARGET-R-PORT-REF reuses the same
        // slot.
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TARGET-R-PORT-REF";
        // 19 is one more than the 18 characters compared in the test below.
        s.__n25847212264bcb4a2fbc2383(19U);
        // Same shape as the first child's test, using 84 as the second-character filter and four
        // longs plus a ushort; the scanner check with 18 must also pass.
        if ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && (int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2L)) == 84 && ((*(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2L)) - 19985075538034772L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 5U) * 2L)) - 23081141369307205L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 9U) * 2L)) - 23081287397933101L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 13U) * 2L)) - 19422125583302740L | (long) (uint) ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 17U) * 2L)) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(18U)))
        {
          s.__nfbf985a0b409cfd823ca7453 += 18U;
          bool flag4;
          // Passes the shared scanner to kan, which reads the attributes and text and reports
          // through flag4 whether a body was present.
          r_PORT_IN_COMPOSITION_INSTANCE_REF1.m_TARGET_R_PORT_REF = R_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_R_PORT_REF.kan(s, out flag4);
          if (flag4)
          {
            s.__n25847212264bcb4a2fbc2383(20U);
            // The closing test compares 19 characters, the same count the cursor skips next; a
            // mismatch passes TARGET-R-PORT-REF to the scanner method.
            if (((long) (uint) ((int) *(uint*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252) | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 2U) * 2L)) - 19985075538034772L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 6U) * 2L)) - 23081141369307205L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 10U) * 2L)) - 23081287397933101L | *(long*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 14U) * 2L)) - 19422125583302740L | (long) (uint) ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) (s.__nfbf985a0b409cfd823ca7453 + 18U) * 2L)) - 70)) != 0L)
              s.__ne0e72642323c3b9944a1ee93("TARGET-R-PORT-REF");
            s.__nfbf985a0b409cfd823ca7453 += 19U;
            if ((int) *(ushort*) ((nint) s.__nc02178d24f5ed778c06f45b1 + (nint) ((long) s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
              ++s.__nfbf985a0b409cfd823ca7453;
            else
              s.__nf4a8642634f5dd9ed1159f35();
          }
        }
        // Drops back to the parent's depth before the final scanner call.
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
      }
      else
        s.__n5e747b5623309ecb8547ce49();
      return r_PORT_IN_COMPOSITION_INSTANCE_REF1;
    }
  }
}
