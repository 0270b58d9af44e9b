/*
 * Reads and writes one reference element whose DEST attribute is an enum and whose text content is
 * Value, along with the optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings. ToXml and FromXml
 * are the public entry points: each makes the same d.h.oop call and then hands off to
 * __n2db1beb22c24b1d2b270bcc3 or ReadXml, which do the work. Writing emits DEST, then each
 * non-null optional attribute, then Value, then the closing tag. Reading accepts the attributes in
 * any order, rejects duplicates and requires DEST.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF;
using System.Linq;
using System.Text;
using ValreRex.Xml.Helper;


using enc = ValreRex.Xml.Helper.Encoding;
using System.CodeDom;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
  public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF : ARRefBase
  {
    #region members

    /// <summary>
    /// ReadXml sets this from the value that __n94e3eb4631c0de35e1c1c7c6 returns for c.e.bq, cast
    /// to the enum.
    /// </summary>
    protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;

    public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    /// <summary>
    /// This is the element's text content. When it is null, nothing is written between the tags.
    /// ReadXml sets it only when bScanEndTag is true.
    /// </summary>
    protected string m_Value;

    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    #endregion //members

    #region Xml Serialization
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      // A CR LF pair follows the element, so each element written through ToXml ends its own line;
      // calling __n2db1beb22c24b1d2b270bcc3 directly does not add it.
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The estimate adds fixed counts to eight per character of each non-null optional string.
      // For example, a 24-character tag with all five strings null gives
      // 5+24+8+32+5+5+8+19+9+66+12 = 193.
      int iCapacity =
    5 + sTag.Length
    + 8 + 32 /* xsi:type */
    + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
    + 66
    + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);

      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // xsi:type is written only when the caller's sType differs from this element's own type
      // name, so an element written under its declared type carries none.
      if (sType != "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-PORT-PROTOTYPE-REF")
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-PORT-PROTOTYPE-REF\"");
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // Enum values of 6 and above skip the c.e.bq lookup, which leaves DEST="" in the output.
      if ((int)m_DEST < 6)
        sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bq[(int)m_DEST]);

      sbXml.__n34ba19e9bfdbd1b774bd8080('"');

      // A null optional string leaves its attribute out entirely, while an empty string still
      // writes the attribute with empty quotes.
      if (this.m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_BASE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (this.m_INDEX != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }

      sbXml.__n34ba19e9bfdbd1b774bd8080('>');

      if (this.m_Value != null)
        sbXml.__n3a49d911419a67196df561c9(this.m_Value);

      // The closing call receives the same sTag as the opening tag, so the two names always match.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The scanner is disposed when the using block ends, after ReadXml returns; bScanEndTag is
      // discarded here.
      using (XmlScanner sc = new XmlScanner(sXml, "TARGET-PORT-PROTOTYPE-REF", false))
      {
        return PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF.ReadXml(sc, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Create from Xml and advance scanner to next element.
    /// </summary>
    /// <param name="bScanEndTag">Close tag not scanned</param>
    internal static unsafe PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF ReadXml(XmlScanner s, out bool bScanEndTag)
    {
      PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF r = new PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF();

      // There is one flag per attribute: a second occurrence of any attribute throws
      // AttributeMultiple instead of overwriting the first value.
      bool bDest = false;
      bool bS = false;
      bool bT = false;
      bool bBase = false;
      bool bBlueprintValue = false;
      bool bIndex = false;

      while (true)
      {
        // Each pass makes these two scanner calls before any name is tested. Names are matched
        // character by character at s.i and need '=' directly after them, so "DEST =" with a space
        // matches none of the tests.
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16);

        // s.tag is set before each test and is cleared to null once the loop ends.
        s.tag = "DEST";
        if (s.s[s.i] == 'D' && s.s[s.i + 1] == 'E' && s.s[s.i + 2] == 'S' && s.s[s.i + 3] == 'T' && s.s[s.i + 4] == '=') // DEST =
        {
          s.i = s.i + 5;

          if (bDest)
            throw new XmlScanException(Error.AttributeMultiple, "DEST", s.stxml);

          r.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bq);
          bDest = true;
          continue;
        }

        s.tag = "S";
        if (s.s[s.i] == 'S' && s.s[s.i + 1] == '=') // S =
        {
          s.i += 2;

          if (bS)
            throw new XmlScanException(Error.AttributeMultiple, "S", s.stxml);

          r.m_S = s.__n895a7a184db74916e849a5ff();
          bS = true;
          continue;
        }

        s.tag = "T";
        if (s.s[s.i] == 'T' && s.s[s.i + 1] == '=') // T =
        {
          s.i += 2;

          if (bT)
            throw new XmlScanException(Error.AttributeMultiple, "T", s.stxml);

          r.m_T = s.__n895a7a184db74916e849a5ff();
          bT = true;
          continue;
        }

        s.tag = "BASE";
        if (s.s[s.i] == 'B' && s.s[s.i + 1] == 'A' && s.s[s.i + 2] == 'S' && s.s[s.i + 3] == 'E' && s.s[s.i + 4] == '=') // BASE =
        {
          s.i = s.i + 5;

          if (bBase)
            throw new XmlScanException(Error.AttributeMultiple, "BASE", s.stxml);

          r.m_BASE = s.__n895a7a184db74916e849a5ff();
          bBase = true;
          continue;
        }

        s.tag = "BLUEPRINT-VALUE";
        if (s.s[s.i] == 'B' && s.s[s.i + 1] == 'L' && s.s[s.i + 2] == 'U' && s.s[s.i + 3] == 'E'
          && s.s[s.i + 4] == 'P' && s.s[s.i + 5] == 'R' && s.s[s.i + 6] == 'I' && s.s[s.i + 7] == 'N'
          && s.s[s.i + 8] == 'T' && s.s[s.i + 9] == '-' && s.s[s.i + 10] == 'V' && s.s[s.i + 11] == 'A'
          && s.s[s.i + 12] == 'L' && s.s[s.i + 13] == 'U' && s.s[s.i + 14] == 'E' && s.s[s.i + 15] == '=') // BLUEPRINT-VALUE =
        {
          s.i = s.i + 16;

          if (bBlueprintValue)
            throw new XmlScanException(Error.AttributeMultiple, "BLUEPRINT-VALUE", s.stxml);

          r.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
          bBlueprintValue = true;
          continue;
        }

        s.tag = "INDEX";
        if (s.s[s.i] == 'I' && s.s[s.i + 1] == 'N' && s.s[s.i + 2] == 'D' && s.s[s.i + 3] == 'E' && s.s[s.i + 4] == 'X' && s.s[s.i + 5] == '=') // INDEX =
        {
          s.i = s.i + 6;

          if (bIndex)
            throw new XmlScanException(Error.AttributeMultiple, "INDEX", s.stxml);

          r.m_INDEX = s.__n895a7a184db74916e849a5ff();
          bIndex = true;
          continue;
        }

        // && binds tighter than ||, so the loop stops on '>' or on "/>". Any other text goes to
        // __n81a45d805e05f83160c284ff, and then the loop repeats.
        if (s.s[s.i] == 62 || s.s[s.i] == 47 && s.s[s.i + 1] == 62)
          break;

        s.__n81a45d805e05f83160c284ff();
      }

      s.tag = null;
      // DEST is the only required attribute, and its absence throws MissingAttribute naming the
      // element type.
      if(!bDest)
        throw new XmlScanException(Error.MissingAttribute, "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-PORT-PROTOTYPE-REF", s.stxml);

      //Value

      bScanEndTag = true;
      // A '>' means content follows: the position steps past it and bScanEndTag stays true.
      // Otherwise the loop stopped at "/>", and __nfe493f531edc16447b242354 decides the flag.
      if (s.s[s.i] == 62)
        s.i++;
      else
        bScanEndTag = s.__nfe493f531edc16447b242354();

      if (bScanEndTag)
      {
        string s1 = s.__n07a82d4871b7af9b64a27f37();
        // Value is s1 joined to the result of __n2b556f842dd784d15915e97c. Both branches then call
        // __n5e747b5623309ecb8547ce49, so the scanner moves on the same way whether or not text
        // was read.
        r.m_Value = s1 + s.__n2b556f842dd784d15915e97c();

        s.__n5e747b5623309ecb8547ce49();
      }
      else
        s.__n5e747b5623309ecb8547ce49();

      return r;
    }


    #endregion

    #region Constructors

    #endregion
  }
}
