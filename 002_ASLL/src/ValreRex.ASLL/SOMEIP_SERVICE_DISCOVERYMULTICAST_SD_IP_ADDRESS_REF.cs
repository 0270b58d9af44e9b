/*
 * Serializes two reference element classes to XML text and parses them back. In ToXml each class
 * writes an element with a required DEST attribute taken from an enum, five optional string
 * attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) written only when set, and an optional text
 * value. FromXml wraps the input string in an XmlStreamScanner and passes it to ltp or ltq. Those
 * methods read attributes in any order by comparing UTF-16 units at the scanner's cursor through
 * unsafe pointer reads. Parsing rejects a repeated attribute or a missing DEST, then reads the
 * element's text when the scan says an end tag follows.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_DISCOVERYMULTICAST_SD_IP_ADDRESS_REF;
namespace ValreRex.ASLL
{
  using System;
  using System.Text;
  using System.IO;
  using System.Xml;
  using XmlScanEx = ValreRex.Xml.Helper.XmlScanException;
  using _internal_type = System.Int32;
  using XmlReader = System.Xml.XmlReader;
  using XmlWriter = System.Xml.XmlWriter;
  using XmlWriterSettings = System.Xml.XmlWriterSettings;
  using XmlTextReader = System.Xml.XmlTextReader;
  using ValidationType = System.Xml.ValidationType;
  using StringReader = System.IO.StringReader;
  using TextReader = System.IO.TextReader;
  using Encoding = System.Text.Encoding;
  using Type = System.Type;

  // ARRefBase
  public partial class SOMEIP_SERVICE_DISCOVERYMULTICAST_SD_IP_ADDRESS_REF : ARRefBase
  {
    /// <summary>
    /// Required attribute: ToXml always writes DEST="…", and ltp throws if the input has no DEST.
    /// </summary>
    protected NETWORK_ENDPOINT__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text content; when null, ToXml writes nothing between the start tag and sTag's
    /// closing call.
    /// </summary>
    protected string m_Value;
    public NETWORK_ENDPOINT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
    public string Value { get { return m_Value; } set { m_Value = value; } }

    /// <summary>
    /// Calls d.h.oop.__n27e57941036901c1dd22e0d4 first, writes the element through
    /// __n2db1beb22c24b1d2b270bcc3, then appends a CR LF pair, so each element written this way
    /// ends with a line break.
    /// </summary>
    public override void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4 ();
      __n2db1beb22c24b1d2b270bcc3 (sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r', '\n');
    } // ToXml

    /// <summary>
    /// Writes one element in a fixed order: the xla count, '&lt;' and the tag, an optional
    /// xsi:type, DEST, the optional attributes, '&gt;', the value, and finally a call with sTag.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3 (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // xla adds fixed counts to eight times the length of each non-null optional string. For
      // example, with sTag "REF" and all five strings null it is 5+3+8+16+5+5+8+19+9+51+12 = 141;
      // setting m_S to "ab" adds 16, giving 157.
      _internal_type xla = 5 + sTag.Length + 8 + 16 + 5 + ((m_S == null)? 0: (m_S.Length << 3)) + 5 + ((m_T == null)? 0: (m_T.Length << 3)) + 8 + ((m_BASE == null)? 0: (m_BASE.Length << 3)) + 19 + ((m_BLUEPRINT_VALUE == null)? 0: (m_BLUEPRINT_VALUE.Length << 3)) + 9 + ((m_INDEX == null)? 0: (m_INDEX.Length << 3)) + 51 + 12;
      sbXml.__n25847212264bcb4a2fbc2383 ((uint)xla);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);
      // The xsi:type attribute is added whenever sType is not this exact type name, including when
      // sType is null.
      if (sType != "SOMEIP-SERVICE-DISCOVERYMULTICAST-SD-IP-ADDRESS-REF")
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" xsi:type=\"SOMEIP-SERVICE-DISCOVERYMULTICAST-SD-IP-ADDRESS-REF\"");
      } //if

      sbXml.__n34ba19e9bfdbd1b774bd8080 (" DEST=\"");
      // Text for DEST is written only when the enum's integer value is below 1; any other value
      // leaves the attribute present but empty, as DEST="".
      if ((int) m_DEST < 1) { sbXml.__nb34cdb7d35bdf9c33b336216 (c.e.bs[(int) m_DEST]); }
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      // Each optional attribute is written only when non-null. An empty string still produces the
      // attribute with an empty value, and the order S, T, BASE, BLUEPRINT-VALUE, INDEX is fixed
      // no matter which are set.
      if (m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      } //if

      if (m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      } //if

      if (m_BASE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      } //if

      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      } //if

      if (m_INDEX != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      } //if

      sbXml.__n34ba19e9bfdbd1b774bd8080 ('>');
      if (m_Value != null)
      {
        sbXml.__n3a49d911419a67196df561c9 (m_Value);
      } //if

      // sTag is passed to the writer once more after the content, so that ToXml's caller sees a
      // finished element.
      sbXml.__n6d83278b37037cb5896dce68 (sTag);
    } //ToXml

    /// <summary>
    /// Builds a scanner over sXml and parses one element with ltp. The using block disposes the
    /// scanner even when ltp throws.
    /// </summary>
    public static SOMEIP_SERVICE_DISCOVERYMULTICAST_SD_IP_ADDRESS_REF FromXml (string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4 ();
      using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner (sXml, "MULTICAST-SD-IP-ADDRESS-REF", false))
      {
        bool fDummy;
        // The end-tag flag matters only to callers that go on scanning, so this top-level entry
        // discards it.
        return SOMEIP_SERVICE_DISCOVERYMULTICAST_SD_IP_ADDRESS_REF.ltp(xs, out fDummy);
      } //using xs
    } //FromXml

    /// <summary>
    /// Parses the current start tag into a new instance. The cursor index
    /// __nfbf985a0b409cfd823ca7453 counts UTF-16 units from the pointer
    /// __nc02178d24f5ed778c06f45b1, so each long read compares four characters and each uint read
    /// compares two. bScanEndTag reports whether text and an end tag followed.
    /// </summary>
    internal unsafe static SOMEIP_SERVICE_DISCOVERYMULTICAST_SD_IP_ADDRESS_REF ltp (global::Native.XmlStreamScanner xs, out bool bScanEndTag)
    {
      SOMEIP_SERVICE_DISCOVERYMULTICAST_SD_IP_ADDRESS_REF r = new SOMEIP_SERVICE_DISCOVERYMULTICAST_SD_IP_ADDRESS_REF ();

      // One flag per attribute, so that a second occurrence of the same attribute throws instead
      // of silently overwriting the first.
      bool fscanned_DEST = false;
      bool fscanned_S = false;
      bool fscanned_T = false;
      bool fscanned_BASE = false;
      bool fscanned_BLUEPRINT_VALUE = false;
      bool fscanned_INDEX = false;
      for (; ; )
      {
        // Runs at the start of every pass, before any comparison, so each attribute test sees the
        // cursor after this call and the 0x10 call on the next line.
        xs.__n5e747b5623309ecb8547ce49 ();
        xs.__n25847212264bcb4a2fbc2383 (0x10);
        // The attribute name is stored on the scanner before each test and cleared to null once
        // the loop ends.
        xs.__n24ab43d3dfc57203cd8291af = "DEST";
        // Checks the second character first, so the && can reject cheaply. It then ORs the
        // difference of a four-unit long read with the difference of the fifth unit from '='. An
        // OR of differences is zero only when every difference is zero, so all five units must
        // match.
        if (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 1) == (ushort) 'E' && (*(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) - 23644254530502724L | (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 4) - (ushort) '=')) == 0L)
        {
          // Skips the five matched units, which end at '=', leaving the cursor at the attribute
          // value for the next read.
          xs.__nfbf985a0b409cfd823ca7453 += 5;
          // A repeated DEST throws UNEXPECTED_XML_TAG, passing the attribute name and
          // xs.__nc56c8504fd170a4b9af90909.
          if (fscanned_DEST) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.UNEXPECTED_XML_TAG, "DEST", xs.__nc56c8504fd170a4b9af90909); }
          r.m_DEST = (NETWORK_ENDPOINT__SUBTYPES_ENUM) xs.__n94e3eb4631c0de35e1c1c7c6 (c.e.bs);
          fscanned_DEST = true;
        }
        else
        {
          xs.__n24ab43d3dfc57203cd8291af = "S";
          // A single uint read compares two UTF-16 units at once. The cursor then advances by 2,
          // the matched length.
          if (*(uint*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) == 3997779)
          {
            xs.__nfbf985a0b409cfd823ca7453 += 2;
            if (fscanned_S) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.UNEXPECTED_XML_TAG, "S", xs.__nc56c8504fd170a4b9af90909); }
            r.m_S = xs.__n895a7a184db74916e849a5ff ();
            fscanned_S = true;
          }
          else
          {
            xs.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) == 3997780)
            {
              xs.__nfbf985a0b409cfd823ca7453 += 2;
              if (fscanned_T) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.UNEXPECTED_XML_TAG, "T", xs.__nc56c8504fd170a4b9af90909); }
              r.m_T = xs.__n895a7a184db74916e849a5ff ();
              fscanned_T = true;
            }
            else
            {
              xs.__n24ab43d3dfc57203cd8291af = "BASE";
              if (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 1) == (ushort) 'A' && (*(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) - 19422129879580738L | (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 4) - (ushort) '=')) == 0L)
              {
                xs.__nfbf985a0b409cfd823ca7453 += 5;
                if (fscanned_BASE) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.UNEXPECTED_XML_TAG, "BASE", xs.__nc56c8504fd170a4b9af90909); }
                r.m_BASE = xs.__n895a7a184db74916e849a5ff ();
                fscanned_BASE = true;
              }
              else
              {
                xs.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four long reads compare sixteen units in a row, and the cursor advances 0x10 to
                // match that length. The OR of the four differences is zero only if all sixteen
                // units match.
                if (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 1) == (ushort) 'L' && (*(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) - 19422138470236226L | *(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 4) - 21955361721417808L | *(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 8) - 18296242856329300L | *(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 12) - 17170269937664076L) == 0L)
                {
                  xs.__nfbf985a0b409cfd823ca7453 += 0x10;
                  if (fscanned_BLUEPRINT_VALUE) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.UNEXPECTED_XML_TAG, "BLUEPRINT-VALUE", xs.__nc56c8504fd170a4b9af90909); }
                  r.m_BLUEPRINT_VALUE = xs.__n895a7a184db74916e849a5ff ();
                  fscanned_BLUEPRINT_VALUE = true;
                }
                else
                {
                  xs.__n24ab43d3dfc57203cd8291af = "INDEX";
                  // A long read covers four units and a uint read covers two, so six units must
                  // match, and the cursor advances by 6.
                  if (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 1) == (ushort) 'N' && (*(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) - 19422065455923273L | (long) (ulong) (*(uint*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 4) - 3997784)) == 0L)
                  {
                    xs.__nfbf985a0b409cfd823ca7453 += 6;
                    if (fscanned_INDEX) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.UNEXPECTED_XML_TAG, "INDEX", xs.__nc56c8504fd170a4b9af90909); }
                    r.m_INDEX = xs.__n895a7a184db74916e849a5ff ();
                    fscanned_INDEX = true;
                  }
                  else if (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) == (ushort) '>' || *((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) == (ushort) '/' && *((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 1) == (ushort) '>')
                  {
                    // A plain '>' or the pair "/>" ends the attribute list. Because && binds
                    // tighter than ||, a lone '/' does not end it.
                    break;
                  }
                  else
                  {
                    // Input that matches no known attribute and no tag end goes to this scanner
                    // call, and the loop then tries again.
                    xs.__n81a45d805e05f83160c284ff ();
                  }
                }
              }
            }
          }
        }
      }

      xs.__n24ab43d3dfc57203cd8291af = null;
      // DEST is checked only after the loop, so it may appear anywhere among the attributes, but
      // the element must have it.
      if (!fscanned_DEST) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.MISSING_XML_ATTRIBUTE, "SOMEIP-SERVICE-DISCOVERYMULTICAST-SD-IP-ADDRESS-REF", xs.__nc56c8504fd170a4b9af90909); }
      bScanEndTag = true;
      // On '>' the cursor steps past it and an end tag is assumed. Otherwise the cursor sits at
      // "/>", and the scanner call below decides the flag.
      if (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) == (ushort) '>')
      {
        xs.__nfbf985a0b409cfd823ca7453 += 1;
      }
      else
      {
        bScanEndTag = xs.__nfe493f531edc16447b242354 ();
      }

      if (bScanEndTag)
      {
        // The value is the concatenation of two scanner reads, made only when bScanEndTag is true,
        // so a self-closing element leaves m_Value null unless that call returned true.
        string v = xs.__n07a82d4871b7af9b64a27f37 ();
        r.m_Value = v + xs.__n2b556f842dd784d15915e97c ();
        xs.__n5e747b5623309ecb8547ce49 ();
      }
      else
      {
        // Both branches make the same scanner call, so the state after ltp returns does not depend
        // on which path was taken.
        xs.__n5e747b5623309ecb8547ce49 ();
      }

      return r;
    } //ltp
  }

  // ARRefBase
  public partial class SOMEIP_SERVICE_DISCOVERYMULTICAST_SECURE_COM_PROPS_REF : ARRefBase
  {
    /// <summary>
    /// Required attribute as in the class above, but typed with SECURE_COM_PROPS__SUBTYPES_ENUM.
    /// </summary>
    protected SECURE_COM_PROPS__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public SECURE_COM_PROPS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
    public string Value { get { return m_Value; } set { m_Value = value; } }

    public override void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4 ();
      __n2db1beb22c24b1d2b270bcc3 (sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r', '\n');
    } // ToXml

    internal void __n2db1beb22c24b1d2b270bcc3 (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Same formula as the class above with 23 and 54 in place of 16 and 51. With sTag "REF" and
      // every optional string null it gives 151.
      _internal_type xla = 5 + sTag.Length + 8 + 23 + 5 + ((m_S == null)? 0: (m_S.Length << 3)) + 5 + ((m_T == null)? 0: (m_T.Length << 3)) + 8 + ((m_BASE == null)? 0: (m_BASE.Length << 3)) + 19 + ((m_BLUEPRINT_VALUE == null)? 0: (m_BLUEPRINT_VALUE.Length << 3)) + 9 + ((m_INDEX == null)? 0: (m_INDEX.Length << 3)) + 54 + 12;
      sbXml.__n25847212264bcb4a2fbc2383 ((uint)xla);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);
      if (sType != "SOMEIP-SERVICE-DISCOVERYMULTICAST-SECURE-COM-PROPS-REF")
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" xsi:type=\"SOMEIP-SERVICE-DISCOVERYMULTICAST-SECURE-COM-PROPS-REF\"");
      } //if

      sbXml.__n34ba19e9bfdbd1b774bd8080 (" DEST=\"");
      // DEST text is written only for integer values below 3, indexing c.e.hr; otherwise DEST=""
      // is written.
      if ((int) m_DEST < 3) { sbXml.__nb34cdb7d35bdf9c33b336216 (c.e.hr[(int) m_DEST]); }
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      if (m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      } //if

      if (m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      } //if

      if (m_BASE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      } //if

      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      } //if

      if (m_INDEX != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      } //if

      sbXml.__n34ba19e9bfdbd1b774bd8080 ('>');
      if (m_Value != null)
      {
        sbXml.__n3a49d911419a67196df561c9 (m_Value);
      } //if

      sbXml.__n6d83278b37037cb5896dce68 (sTag);
    } //ToXml

    public static SOMEIP_SERVICE_DISCOVERYMULTICAST_SECURE_COM_PROPS_REF FromXml (string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4 ();
      // The scanner is given this class's own tag string. Parsing is delegated to ltq, the
      // counterpart of ltp for this class.
      using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner (sXml, "MULTICAST-SECURE-COM-PROPS-REF", false))
      {
        bool fDummy;
        return SOMEIP_SERVICE_DISCOVERYMULTICAST_SECURE_COM_PROPS_REF.ltq(xs, out fDummy);
      } //using xs
    } //FromXml

    /// <summary>
    /// Follows the same matching scheme as ltp: the same attribute names, cursor steps and
    /// duplicate checks. The difference is that DEST is converted through c.e.hr into
    /// SECURE_COM_PROPS__SUBTYPES_ENUM.
    /// </summary>
    internal unsafe static SOMEIP_SERVICE_DISCOVERYMULTICAST_SECURE_COM_PROPS_REF ltq (global::Native.XmlStreamScanner xs, out bool bScanEndTag)
    {
      SOMEIP_SERVICE_DISCOVERYMULTICAST_SECURE_COM_PROPS_REF r = new SOMEIP_SERVICE_DISCOVERYMULTICAST_SECURE_COM_PROPS_REF ();

      bool fscanned_DEST = false;
      bool fscanned_S = false;
      bool fscanned_T = false;
      bool fscanned_BASE = false;
      bool fscanned_BLUEPRINT_VALUE = false;
      bool fscanned_INDEX = false;
      for (; ; )
      {
        xs.__n5e747b5623309ecb8547ce49 ();
        xs.__n25847212264bcb4a2fbc2383 (0x10);
        xs.__n24ab43d3dfc57203cd8291af = "DEST";
        if (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 1) == (ushort) 'E' && (*(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) - 23644254530502724L | (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 4) - (ushort) '=')) == 0L)
        {
          xs.__nfbf985a0b409cfd823ca7453 += 5;
          if (fscanned_DEST) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.UNEXPECTED_XML_TAG, "DEST", xs.__nc56c8504fd170a4b9af90909); }
          r.m_DEST = (SECURE_COM_PROPS__SUBTYPES_ENUM) xs.__n94e3eb4631c0de35e1c1c7c6 (c.e.hr);
          fscanned_DEST = true;
        }
        else
        {
          xs.__n24ab43d3dfc57203cd8291af = "S";
          if (*(uint*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) == 3997779)
          {
            xs.__nfbf985a0b409cfd823ca7453 += 2;
            if (fscanned_S) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.UNEXPECTED_XML_TAG, "S", xs.__nc56c8504fd170a4b9af90909); }
            r.m_S = xs.__n895a7a184db74916e849a5ff ();
            fscanned_S = true;
          }
          else
          {
            xs.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) == 3997780)
            {
              xs.__nfbf985a0b409cfd823ca7453 += 2;
              if (fscanned_T) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.UNEXPECTED_XML_TAG, "T", xs.__nc56c8504fd170a4b9af90909); }
              r.m_T = xs.__n895a7a184db74916e849a5ff ();
              fscanned_T = true;
            }
            else
            {
              xs.__n24ab43d3dfc57203cd8291af = "BASE";
              if (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 1) == (ushort) 'A' && (*(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) - 19422129879580738L | (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 4) - (ushort) '=')) == 0L)
              {
                xs.__nfbf985a0b409cfd823ca7453 += 5;
                if (fscanned_BASE) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.UNEXPECTED_XML_TAG, "BASE", xs.__nc56c8504fd170a4b9af90909); }
                r.m_BASE = xs.__n895a7a184db74916e849a5ff ();
                fscanned_BASE = true;
              }
              else
              {
                xs.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 1) == (ushort) 'L' && (*(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) - 19422138470236226L | *(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 4) - 21955361721417808L | *(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 8) - 18296242856329300L | *(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 12) - 17170269937664076L) == 0L)
                {
                  xs.__nfbf985a0b409cfd823ca7453 += 0x10;
                  if (fscanned_BLUEPRINT_VALUE) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.UNEXPECTED_XML_TAG, "BLUEPRINT-VALUE", xs.__nc56c8504fd170a4b9af90909); }
                  r.m_BLUEPRINT_VALUE = xs.__n895a7a184db74916e849a5ff ();
                  fscanned_BLUEPRINT_VALUE = true;
                }
                else
                {
                  xs.__n24ab43d3dfc57203cd8291af = "INDEX";
                  if (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 1) == (ushort) 'N' && (*(long*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) - 19422065455923273L | (long) (ulong) (*(uint*)((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 4) - 3997784)) == 0L)
                  {
                    xs.__nfbf985a0b409cfd823ca7453 += 6;
                    if (fscanned_INDEX) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.UNEXPECTED_XML_TAG, "INDEX", xs.__nc56c8504fd170a4b9af90909); }
                    r.m_INDEX = xs.__n895a7a184db74916e849a5ff ();
                    fscanned_INDEX = true;
                  }
                  else if (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) == (ushort) '>' || *((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) == (ushort) '/' && *((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453 + 1) == (ushort) '>')
                  {
                    break;
                  }
                  else
                  {
                    xs.__n81a45d805e05f83160c284ff ();
                  }
                }
              }
            }
          }
        }
      }

      xs.__n24ab43d3dfc57203cd8291af = null;
      // A missing DEST is reported with this class's type name.
      if (!fscanned_DEST) { throw new XmlScanEx (ValreRex.Xml.Helper.Error.MISSING_XML_ATTRIBUTE, "SOMEIP-SERVICE-DISCOVERYMULTICAST-SECURE-COM-PROPS-REF", xs.__nc56c8504fd170a4b9af90909); }
      bScanEndTag = true;
      if (*((ushort*)(xs.__nc02178d24f5ed778c06f45b1) + xs.__nfbf985a0b409cfd823ca7453) == (ushort) '>')
      {
        xs.__nfbf985a0b409cfd823ca7453 += 1;
      }
      else
      {
        // As in ltp, a self-closing tag leaves the end-tag decision, and so whether m_Value is
        // read, to this scanner call.
        bScanEndTag = xs.__nfe493f531edc16447b242354 ();
      }

      if (bScanEndTag)
      {
        string v = xs.__n07a82d4871b7af9b64a27f37 ();
        r.m_Value = v + xs.__n2b556f842dd784d15915e97c ();
        xs.__n5e747b5623309ecb8547ce49 ();
      }
      else
      {
        xs.__n5e747b5623309ecb8547ce49 ();
      }

      return r;
    } //ltq
  }
}
