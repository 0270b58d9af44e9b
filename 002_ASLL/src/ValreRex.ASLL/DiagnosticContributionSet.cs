/*
 * Reads and writes one DIAGNOSTIC-CONTRIBUTION-SET XML element as a DIAGNOSTIC_CONTRIBUTION_SET
 * object. ToXml writes a start tag with an optional xsi:type and the S, T and UUID attributes,
 * then each non-null child in a fixed order, then the end tag. FromXml opens a scanner over the
 * source string and hands it to dsp. dsp reads the attributes in any order, then reads the
 * children in the same fixed order that ToXml uses; SHORT-NAME is required and every other child
 * is optional. dsp, IsAt and the child parsers all advance one shared scanner position and share a
 * depth counter with its per-depth name slots, so each step starts where the previous one stopped.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DiagnosticContributionSet;
using System.Runtime.CompilerServices; // [MethodImpl(MethodImplOptions.AggressiveInlining)]

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  /// <summary>
  /// Holds the six children declared here; SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
  /// INTRODUCTION, ANNOTATIONS and the S, T and UUID attributes use fields this class does not
  /// declare and gets by inheritance.
  /// </summary>
  public class DIAGNOSTIC_CONTRIBUTION_SET : ARIdentifiable
  {
    #region Fields

    /// <summary>
    /// Each child field stays null until it is set or parsed, and a null child is left out of the
    /// output by ToXml.
    /// </summary>
    protected DIAGNOSTIC_CONTRIBUTION_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected DIAGNOSTIC_COMMON_PROPS m_COMMON_PROPERTIES;
    protected DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFS m_ECU_INSTANCE_REFS;
    protected DIAGNOSTIC_CONTRIBUTION_SETELEMENTS m_ELEMENTS;
    protected DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES m_SERVICE_TABLES;
    #endregion

    #region Properties

    /// <summary>
    /// The properties are plain pass-throughs to the protected fields, with no checks or copying.
    /// </summary>
    public DIAGNOSTIC_CONTRIBUTION_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get
      {
        return m_SHORT_NAME_FRAGMENTS;
      }

      set
      {
        m_SHORT_NAME_FRAGMENTS = value;
      }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get
      {
        return m_VARIATION_POINT;
      }

      set
      {
        m_VARIATION_POINT = value;
      }
    }

    public DIAGNOSTIC_COMMON_PROPS COMMON_PROPERTIES
    {
      get
      {
        return m_COMMON_PROPERTIES;
      }

      set
      {
        m_COMMON_PROPERTIES = value;
      }
    }

    public DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFS ECU_INSTANCE_REFS
    {
      get
      {
        return m_ECU_INSTANCE_REFS;
      }

      set
      {
        m_ECU_INSTANCE_REFS = value;
      }
    }

    public DIAGNOSTIC_CONTRIBUTION_SETELEMENTS ELEMENTS
    {
      get
      {
        return m_ELEMENTS;
      }

      set
      {
        m_ELEMENTS = value;
      }
    }

    public DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES SERVICE_TABLES
    {
      get
      {
        return m_SERVICE_TABLES;
      }

      set
      {
        m_SERVICE_TABLES = value;
      }
    }
    #endregion

    #region Serialization
    /// <summary>
    /// Serialize the current instance and its contents to xml 
    /// </summary>
    /// <param name="sbXml">where to store the serialized data</param>
    /// <param name="sTag">optional tagname</param>
    /// <param name="sType">optional -tagvalue</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // FromXml makes the same call before it starts its own work.
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      // The inner writer stops after the end tag, so only this public entry point adds the
      // trailing CR LF.
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    /// <summary>
    /// Writes the start tag, attributes, children and end tag with no trailing line break; the
    /// public ToXml wraps it.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Builds a size figure from fixed text lengths and each attribute value at 8 per character;
      // 5, 5 and 8 match ` S="`, ` T="` and ` UUID="` plus their closing quote. With tag
      // DIAGNOSTIC-CONTRIBUTION-SET (27 chars) and all three attributes null, this gives
      // 5+27+5+5+8+27+12 = 89, and an S value of 3 characters adds 24 for 113.
      int na = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 27 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)na);

      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // Any sType other than this exact string gets the xsi:type attribute, and that includes
      // null.
      if (sType != "DIAGNOSTIC-CONTRIBUTION-SET")
      {
        // generate xsi:type attribute
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-CONTRIBUTION-SET\"");
      }
      // An attribute is written only when its value is non-null; the value goes through a
      // different writer call than the fixed text around it.
      if (null != m_S)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (null != m_T)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (null != m_UUID)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
        sbXml.__n3a49d911419a67196df561c9(m_UUID);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }

      // The start tag is closed with '>' and a line break even when no child follows, so this
      // writer never emits a self-closed element.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // dsp reads children only in this exact sequence and checks each slot once, so any change to
      // this order must be matched there or the moved child will not be recognised.
      if (null != m_SHORT_NAME)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (null != m_SHORT_NAME_FRAGMENTS)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (null != m_LONG_NAME)
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (null != m_DESC)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (null != m_CATEGORY)
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (null != m_ADMIN_DATA)
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (null != m_INTRODUCTION)
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (null != m_ANNOTATIONS)
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (null != m_VARIATION_POINT)
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if (null != m_COMMON_PROPERTIES)
        m_COMMON_PROPERTIES.ToXml(sbXml, "COMMON-PROPERTIES", "DIAGNOSTIC-COMMON-PROPS");
      if (null != m_ECU_INSTANCE_REFS)
        m_ECU_INSTANCE_REFS.ToXml(sbXml, "ECU-INSTANCE-REFS");
      if (null != m_ELEMENTS)
        m_ELEMENTS.ToXml(sbXml, "ELEMENTS");
      if (null != m_SERVICE_TABLES)
        m_SERVICE_TABLES.ToXml(sbXml, "SERVICE-TABLES");
      // Closes the element with the same sTag that opened it.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    #endregion

    #region Deserialization
    /// <summary>
    /// Deserialize xml to a new instance of DIAGNOSTIC_CONTRIBUTION_SET  and its contents
    /// </summary>
    /// <param name="sXml">the xml source</param>
    /// <returns>the Deserialized instance of DIAGNOSTIC_CONTRIBUTION_SET</returns>
    public static DIAGNOSTIC_CONTRIBUTION_SET FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The using block disposes the scanner once dsp returns or throws.
      using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "DIAGNOSTIC-CONTRIBUTION-SET", false))
      {
        // The end-tag flag matters only to nested callers, so it is discarded here.
        return dsp(s, out var _);
      }
    }

    /// <summary>
    /// Checks whether the scanned text continues with sText at the current scan position
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static unsafe bool IsAt(__n6045912dfca806d1449910ff s, string sText)
    {
      // The scan position counts UTF-16 characters, so it is doubled to get a byte offset from the
      // buffer start. For example, position 7 reads from byte 14.
      ushort* p = (ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2ul);
      // Compares one 16-bit unit per character of sText and stops at the first mismatch; an empty
      // sText matches at once.
      for (int i = 0; i < sText.Length; i++)
      {
        if (p[i] != sText[i])
          return false;
      }
      return true;
    }

    /// <summary>
    /// Parses one element whose opening tag name has already been consumed, starting at its
    /// attributes. It returns the filled object, and bScanEndTag tells the caller whether a closing
    /// tag still has to be matched.
    /// </summary>
    internal static DIAGNOSTIC_CONTRIBUTION_SET dsp(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
    {
      var x = new DIAGNOSTIC_CONTRIBUTION_SET();
      // These flags record which attributes were already read, so that a repeated S, T or UUID
      // raises DuplicateAttributeValue rather than overwriting the value.
      var bScan_S = false;
      var bScan_T = false;
      var bScan_UUID = false;
      // Scan through all attributes and elements in any order
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(5);
        // This scanner field holds the name of the attribute being tried, and it is set again
        // before each check.
        s.__n24ab43d3dfc57203cd8291af = "S";
        if (IsAt(s, "S="))
        {
          // Moves past the two characters of "S=" before reading the value, and the duplicate
          // check comes after that step.
          s.__nfbf985a0b409cfd823ca7453 += 2u;
          if (bScan_S) throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttributeValue, "S", s.__nc56c8504fd170a4b9af90909);
          x.m_S = s.__n895a7a184db74916e849a5ff();
          bScan_S = true;
          // continue restarts the loop, so attributes may appear in any order and each is matched
          // afresh.
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "T";
        if (IsAt(s, "T="))
        {
          s.__nfbf985a0b409cfd823ca7453 += 2u;
          if (bScan_T) throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttributeValue, "T", s.__nc56c8504fd170a4b9af90909);
          x.m_T = s.__n895a7a184db74916e849a5ff();
          bScan_T = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "UUID";
        if (IsAt(s, "UUID="))
        {
          // Moves past the five characters of "UUID=".
          s.__nfbf985a0b409cfd823ca7453 += 5u;
          if (bScan_UUID) throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttributeValue, "UUID", s.__nc56c8504fd170a4b9af90909);
          x.m_UUID = s.__n895a7a184db74916e849a5ff();
          bScan_UUID = true;
          continue;
        }
        // The loop ends at the first ">" or "/>"; otherwise it leaves only through an exception
        // from one of the calls.
        if (IsAt(s, ">") || IsAt(s, "/>")) // ">" or "/>"
          break;
        // Runs when the text at the position matches none of the three attributes and does not end
        // the tag, and then the loop tries again.
        s.__n81a45d805e05f83160c284ff();
      }
      // Clears the attribute name once the attributes are done.
      s.__n24ab43d3dfc57203cd8291af = null;
      bScanEndTag = true;
      // ">" means children follow, so the flag stays true and the position moves past that one
      // character. On "/>" the flag takes the result of the call below.
      if (IsAt(s, ">"))
      {
        s.__nfbf985a0b409cfd823ca7453++;
      }
      else
      {
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      if (bScanEndTag)
      {
        // Raises the depth counter once for the whole child section. Each child slot then rewrites
        // the name at that depth, and the counter is lowered again after the last child.
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
        // Each tag check is preceded by this call with one more than the length of the text
        // matched next: 12 for the 11-character "<SHORT-NAME".
        s.__n25847212264bcb4a2fbc2383(12);
        // IsAt alone would also accept "<SHORT-NAME-FRAGMENTS" here, because that text starts with
        // "<SHORT-NAME". The second call is passed the matched length, 11.
        if (IsAt(s, "<SHORT-NAME") && s.__nc8d19c0233e2ff22d8e08c18(11u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 11u;
          // The child parser reports through bChildEndTag whether its closing tag is still
          // pending, and only then is "</SHORT-NAME" matched here.
          x.m_SHORT_NAME = IDENTIFIER.aed(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(13);
            if (!IsAt(s, "</SHORT-NAME"))
            {
              // The call runs when the closing text differs, and the position still moves past the
              // 12 characters of "</SHORT-NAME" right after it.
              s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
            }
            s.__nfbf985a0b409cfd823ca7453 += 12u;
            // A closing tag ending in '>' costs one character; anything else there goes to the
            // call in the else branch.
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only required child: if it is absent, parsing stops with
          // ExpectedTag.
          throw new ValreRex.Xml.Helper.XmlScanException(Error.ExpectedTag, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
        }
        // The counter is lowered, the same leading call is made as before the first child, and the
        // counter is raised again, so every child slot starts at the same depth.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
        s.__n25847212264bcb4a2fbc2383(22);
        // A missing optional child leaves its field null and parsing goes on with the next slot at
        // the same position.
        if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.__nc8d19c0233e2ff22d8e08c18(21u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 21u;
          // "</SHORT-NAME-FRAGMENTS" is 22 characters long, which is why the position moves by 22
          // and the check before it uses 23.
          x.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CONTRIBUTION_SETSHORT_NAME_FRAGMENTS.dsh(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(23);
            if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
            {
              s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
            }
            s.__nfbf985a0b409cfd823ca7453 += 22u;
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // not available optional tag should be continued
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
        s.__n25847212264bcb4a2fbc2383(11);
        if (IsAt(s, "<LONG-NAME") && s.__nc8d19c0233e2ff22d8e08c18(10u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 10u;
          x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(12);
            if (!IsAt(s, "</LONG-NAME"))
            {
              s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
            }
            s.__nfbf985a0b409cfd823ca7453 += 11u;
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // not available optional tag should be continued
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
        s.__n25847212264bcb4a2fbc2383(6);
        if (IsAt(s, "<DESC") && s.__nc8d19c0233e2ff22d8e08c18(5u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 5u;
          // DESC is stored in an inherited field.
          x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(7);
            if (!IsAt(s, "</DESC"))
            {
              s.__ne0e72642323c3b9944a1ee93("DESC");
            }
            s.__nfbf985a0b409cfd823ca7453 += 6u;
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // not available optional tag should be continued
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
        s.__n25847212264bcb4a2fbc2383(10);
        if (IsAt(s, "<CATEGORY") && s.__nc8d19c0233e2ff22d8e08c18(9u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 9u;
          x.m_CATEGORY = CATEGORY_STRING.afb(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(11);
            if (!IsAt(s, "</CATEGORY"))
            {
              s.__ne0e72642323c3b9944a1ee93("CATEGORY");
            }
            s.__nfbf985a0b409cfd823ca7453 += 10u;
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // not available optional tag should be continued
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
        s.__n25847212264bcb4a2fbc2383(12);
        if (IsAt(s, "<ADMIN-DATA") && s.__nc8d19c0233e2ff22d8e08c18(11u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 11u;
          // The fully qualified name is needed because ADMIN_DATA is also the name of an inherited
          // member.
          x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(13);
            if (!IsAt(s, "</ADMIN-DATA"))
            {
              s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
            }
            s.__nfbf985a0b409cfd823ca7453 += 12u;
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // not available optional tag should be continued
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
        s.__n25847212264bcb4a2fbc2383(14);
        if (IsAt(s, "<INTRODUCTION") && s.__nc8d19c0233e2ff22d8e08c18(13u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 13u;
          x.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(15);
            if (!IsAt(s, "</INTRODUCTION"))
            {
              s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
            }
            s.__nfbf985a0b409cfd823ca7453 += 14u;
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // not available optional tag should be continued
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
        s.__n25847212264bcb4a2fbc2383(13);
        if (IsAt(s, "<ANNOTATIONS") && s.__nc8d19c0233e2ff22d8e08c18(12u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 12u;
          // The same qualification is used for ANNOTATIONS, and for VARIATION_POINT below, which
          // is also a property of this class.
          x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(14);
            if (!IsAt(s, "</ANNOTATIONS"))
            {
              s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
            }
            s.__nfbf985a0b409cfd823ca7453 += 13u;
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // not available optional tag should be continued
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
        s.__n25847212264bcb4a2fbc2383(17);
        if (IsAt(s, "<VARIATION-POINT") && s.__nc8d19c0233e2ff22d8e08c18(16u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 16u;
          x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(18);
            if (!IsAt(s, "</VARIATION-POINT"))
            {
              s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
            }
            s.__nfbf985a0b409cfd823ca7453 += 17u;
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // not available optional tag should be continued
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "COMMON-PROPERTIES";
        s.__n25847212264bcb4a2fbc2383(19);
        if (IsAt(s, "<COMMON-PROPERTIES") && s.__nc8d19c0233e2ff22d8e08c18(18u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 18u;
          // "<COMMON-PROPERTIES" and "<ECU-INSTANCE-REFS" are both 18 characters, so both slots
          // use the hints 19 and 20 and the offsets 18 and 19.
          x.m_COMMON_PROPERTIES = DIAGNOSTIC_COMMON_PROPS.dqs(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(20);
            if (!IsAt(s, "</COMMON-PROPERTIES"))
            {
              s.__ne0e72642323c3b9944a1ee93("COMMON-PROPERTIES");
            }
            s.__nfbf985a0b409cfd823ca7453 += 19u;
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // not available optional tag should be continued
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECU-INSTANCE-REFS";
        s.__n25847212264bcb4a2fbc2383(19);
        if (IsAt(s, "<ECU-INSTANCE-REFS") && s.__nc8d19c0233e2ff22d8e08c18(18u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 18u;
          x.m_ECU_INSTANCE_REFS = DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFS.dsk(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(20);
            if (!IsAt(s, "</ECU-INSTANCE-REFS"))
            {
              s.__ne0e72642323c3b9944a1ee93("ECU-INSTANCE-REFS");
            }
            s.__nfbf985a0b409cfd823ca7453 += 19u;
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // not available optional tag should be continued
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ELEMENTS";
        s.__n25847212264bcb4a2fbc2383(10);
        if (IsAt(s, "<ELEMENTS") && s.__nc8d19c0233e2ff22d8e08c18(9u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 9u;
          // ELEMENTS has the same length as CATEGORY, so it uses the same numbers: 9 to open and
          // 10 to close.
          x.m_ELEMENTS = DIAGNOSTIC_CONTRIBUTION_SETELEMENTS.dsm(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(11);
            if (!IsAt(s, "</ELEMENTS"))
            {
              s.__ne0e72642323c3b9944a1ee93("ELEMENTS");
            }
            s.__nfbf985a0b409cfd823ca7453 += 10u;
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // not available optional tag should be continued
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SERVICE-TABLES";
        s.__n25847212264bcb4a2fbc2383(16);
        // SERVICE-TABLES is the last slot, and nothing after it is checked before the counter is
        // restored.
        if (IsAt(s, "<SERVICE-TABLES") && s.__nc8d19c0233e2ff22d8e08c18(15u))
        {
          s.__nfbf985a0b409cfd823ca7453 += 15u;
          x.m_SERVICE_TABLES = DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES.dso(s, out var bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(17);
            if (!IsAt(s, "</SERVICE-TABLES"))
            {
              s.__ne0e72642323c3b9944a1ee93("SERVICE-TABLES");
            }
            s.__nfbf985a0b409cfd823ca7453 += 16u;
            if (IsAt(s, ">"))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // not available optional tag should be continued
        }
        // Undoes the single raise made at the start of the child section, so the counter ends at
        // the value it had on entry.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        // When no child section is scanned, only this call runs, and the result holds just the
        // attributes.
        s.__n5e747b5623309ecb8547ce49();
      }
      return x;
    }
    #endregion
  }
}
