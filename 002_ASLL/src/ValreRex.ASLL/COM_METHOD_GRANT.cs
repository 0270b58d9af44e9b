/*
 * Maps a COM-METHOD-GRANT XML element to and from an object. ToXml and ToXmlCore write the S, T
 * and UUID attributes, then each non-null child element in a fixed sequence; FromXml and Scan read
 * the same layout back. Scan moves a scanner through its raw character buffer: it reads attributes
 * in any order, then child elements strictly in the written sequence, and hands each child to its
 * own type's Scan. The helpers CharAt, MatchesAt, IsStartTagAt and ScanChildEndTag read the buffer
 * directly at the current position, so each caller first reserves the characters they inspect.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_METHOD_GRANT;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Fields such as m_S, m_T, m_UUID, m_SHORT_NAME and m_DESC are used here but not declared here,
  /// so they come from ARIdentifiable.
  /// </summary>
  public class COM_METHOD_GRANT : ARIdentifiable
  {
    /// <summary>
    /// Child elements specific to this type. A null field means the element is absent: ToXmlCore
    /// skips it, and Scan leaves it null when the tag does not appear.
    /// </summary>
    protected COM_METHOD_GRANTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected COM_METHOD_GRANTREMOTE_SUBJECT_REFS m_REMOTE_SUBJECT_REFS;
    protected COM_METHOD_GRANTSERVICE_INSTANCE_REF m_SERVICE_INSTANCE_REF;
    protected COM_METHOD_GRANTDESIGN_REF m_DESIGN_REF;
    protected COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF m_SERVICE_DEPLOYMENT_REF;

    public COM_METHOD_GRANTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }
    public COM_METHOD_GRANTREMOTE_SUBJECT_REFS REMOTE_SUBJECT_REFS
    {
      get { return m_REMOTE_SUBJECT_REFS; }
      set { m_REMOTE_SUBJECT_REFS = value; }
    }
    public COM_METHOD_GRANTSERVICE_INSTANCE_REF SERVICE_INSTANCE_REF
    {
      get { return m_SERVICE_INSTANCE_REF; }
      set { m_SERVICE_INSTANCE_REF = value; }
    }
    public COM_METHOD_GRANTDESIGN_REF DESIGN_REF
    {
      get { return m_DESIGN_REF; }
      set { m_DESIGN_REF = value; }
    }
    public COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF SERVICE_DEPLOYMENT_REF
    {
      get { return m_SERVICE_DEPLOYMENT_REF; }
      set { m_SERVICE_DEPLOYMENT_REF = value; }
    }

    /// <summary>
    /// Writes the element and then a CRLF. ToXmlCore writes the same element without the trailing
    /// line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ValreRex.ASLL.Libs.SourceCleaner.AnnotatingStaticConstructor();
      ToXmlCore(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Sizes only the start tag and its attributes, allowing eight output chars per attribute
      // char so escaped values fit. For tag "COM-METHOD-GRANT" (16 chars) with all three
      // attributes null: 21 + 5 + 5 + 8 + 16 + 12 = 67.
      int iXmlSizeUpperBound = (5 + sTag.Length) + (5 + (m_S == null ? 0 : m_S.Length * 8)) + (5 + (m_T == null ? 0 : m_T.Length * 8)) + (8 + (m_UUID == null ? 0 : m_UUID.Length * 8)) + 16 + 12;
      sbXml.ReserveChars((uint)iXmlSizeUpperBound);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is written only when the expected type differs, so a caller that
      // already expects COM-METHOD-GRANT gets a plain tag.
      if (sType != "COM-METHOD-GRANT")
        sbXml.Write(" xsi:type=\"COM-METHOD-GRANT\"");
      // Null attributes are left out entirely. Values pass through WriteEscaped before they are
      // placed inside the quotes.
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.Write('"');
      }

      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('"');
      }

      if (m_UUID != null)
      {
        sbXml.Write(" UUID=\"");
        sbXml.WriteEscaped(m_UUID);
        sbXml.Write('"');
      }

      sbXml.Write('>', '\r', '\n');
      // Children are written in the same order that Scan expects them, because Scan reads them
      // only in that order. Reordering these calls would break reading.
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
      if (m_REMOTE_SUBJECT_REFS != null)
        m_REMOTE_SUBJECT_REFS.ToXml(sbXml, "REMOTE-SUBJECT-REFS");
      if (m_SERVICE_INSTANCE_REF != null)
        m_SERVICE_INSTANCE_REF.ToXml(sbXml, "SERVICE-INSTANCE-REF", "COM-METHOD-GRANTSERVICE-INSTANCE-REF");
      if (m_DESIGN_REF != null)
        m_DESIGN_REF.ToXml(sbXml, "DESIGN-REF", "COM-METHOD-GRANTDESIGN-REF");
      if (m_SERVICE_DEPLOYMENT_REF != null)
        m_SERVICE_DEPLOYMENT_REF.ToXml(sbXml, "SERVICE-DEPLOYMENT-REF", "COM-METHOD-GRANTSERVICE-DEPLOYMENT-REF");
      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// Parses a whole XML string whose root is COM-METHOD-GRANT. The using block disposes the
    /// scanner, and the end-tag flag from Scan is discarded.
    /// </summary>
    public static COM_METHOD_GRANT FromXml(string sXml)
    {
      ValreRex.ASLL.Libs.SourceCleaner.AnnotatingStaticConstructor();
      using (XmlStreamReader s = new XmlStreamReader(sXml, "COM-METHOD-GRANT", false))
        return Scan(s, out var bX);
    }

    /// <summary>
    /// Reads the UTF-16 char nOffset places past m_nPos by pointer arithmetic. The byte offset is
    /// (m_nPos + nOffset) * 2, so m_nPos 10 and nOffset 1 read bytes 22 and 23 after m_pStart.
    /// Nothing here checks the end of the buffer.
    /// </summary>
    private static unsafe char CharAt(XmlStreamReader s, uint nOffset)
    {
      return *(char*)((nint)s.m_pStart + (nint)((s.m_nPos + nOffset) * 2uL));
    }

    /// <summary>
    /// Compares sText char by char at the given offset and stops at the first mismatch. An empty
    /// sText matches.
    /// </summary>
    private static bool MatchesAt(XmlStreamReader s, uint nOffset, string sText)
    {
      for (int i = 0; i < sText.Length; i++)
      {
        if (CharAt(s, nOffset + (uint)i) != sText[i])
          return false;
      }
      return true;
    }

    /// <summary>
    /// This is only a prefix test. '&lt;SHORT-NAME' is also the start of
    /// '&lt;SHORT-NAME-FRAGMENTS', so this check alone cannot tell those two apart.
    /// </summary>
    private static bool IsStartTagAt(XmlStreamReader s, string sTag)
    {
      return CharAt(s, 0) == '<' && MatchesAt(s, 1, sTag);
    }

    /// <summary>
    /// Consumes '&lt;/tag' followed by '&gt;' when they appear literally. Otherwise it hands off to
    /// ExpectEndTag.
    /// </summary>
    private static void ScanChildEndTag(XmlStreamReader s, string sTag)
    {
      if (!(CharAt(s, 0) == '<' && CharAt(s, 1) == '/' && MatchesAt(s, 2, sTag)))
        s.ExpectEndTag(sTag);
      // Skips the two chars of '</' plus the tag name, so the position lands on whatever follows
      // the name. A '>' there is eaten directly; anything else goes to ScanToEndOfEndTag.
      s.m_nPos += (uint)sTag.Length + 2;
      if (CharAt(s, 0) == '>')
        s.m_nPos++;
      else
        s.ScanToEndOfEndTag();
    }

    /// <summary>
    /// Reads one element after its tag name has been consumed, and returns the populated object.
    /// bScanEndTag tells the caller whether an end tag still has to be scanned.
    /// </summary>
    internal static COM_METHOD_GRANT Scan(XmlStreamReader s, out bool bScanEndTag)
    {
      var obj = new COM_METHOD_GRANT();
      bool bHasS = false;
      bool bHasT = false;
      bool bHasUUID = false;
      while (true)
      {
        // ReserveChars(5) covers the longest probe in this loop, the five chars of "UUID=".
        s.ReserveWhitespace();
        s.ReserveChars(5);
        // m_sErrorTag is set before each attribute probe so the scanner knows which attribute is
        // being read if a failure occurs. It is cleared once the loop ends.
        s.m_sErrorTag = "S";
        // Each known attribute may appear once. A second S, T or UUID throws
        // AttributeValueRedundant instead of overwriting the first value.
        if (MatchesAt(s, 0, "S="))
        {
          s.m_nPos += 2;
          if (bHasS)
            throw new XmlScanException(Error.AttributeValueRedundant, "S", s.LocationString);
          obj.m_S = s.ScanValue();
          bHasS = true;
        }
        else
        {
          s.m_sErrorTag = "T";
          if (MatchesAt(s, 0, "T="))
          {
            s.m_nPos += 2;
            if (bHasT)
              throw new XmlScanException(Error.AttributeValueRedundant, "T", s.LocationString);
            obj.m_T = s.ScanValue();
            bHasT = true;
          }
          else
          {
            s.m_sErrorTag = "UUID";
            if (MatchesAt(s, 0, "UUID="))
            {
              s.m_nPos += 5;
              if (bHasUUID)
                throw new XmlScanException(Error.AttributeValueRedundant, "UUID", s.LocationString);
              obj.m_UUID = s.ScanValue();
              bHasUUID = true;
            }
            else
            {
              // The attribute list ends at '>' or '/>'. Any other unknown attribute is skipped, so
              // the loop only exits at one of these two markers.
              if (CharAt(s, 0) == '>' || CharAt(s, 0) == '/' && CharAt(s, 1) == '>')
                break;
              s.SkipAttribute();
            }
          }
        }
      }

      s.m_sErrorTag = null;
      // A plain '>' means content follows. Otherwise ScanEndOfStartTag decides, and when it
      // reports false, no children are read and the caller is told there is no end tag to scan.
      bScanEndTag = true;
      if (CharAt(s, 0) == '>')
        s.m_nPos++;
      else
        bScanEndTag = s.ScanEndOfStartTag();
      if (bScanEndTag)
      {
        s.ReserveWhitespace();
        // Each child pushes its name onto m_pTagStack and pops it afterwards, so the depth is back
        // where it started before the next child. SHORT-NAME is the only required child; without
        // it, InvalidTag is thrown.
        s.m_pTagStack[++s.m_nTagDepth] = "SHORT-NAME";
        s.ReserveChars(12);
        // ReserveChars(12) covers '<', the 10-char name and one more char, and the position
        // advances 11 past '<SHORT-NAME' before IDENTIFIER.Scan runs.
        if (IsStartTagAt(s, "SHORT-NAME") && s.TryMatch(11))
        {
          s.m_nPos += 11;
          obj.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.Scan(s, out var bScanEndTag1);
          if (bScanEndTag1)
          {
            // ReserveChars(13) fits '</SHORT-NAME>' exactly: 2 + 10 + 1. Every end-tag reserve
            // below follows the same sum.
            s.ReserveChars(13);
            ScanChildEndTag(s, "SHORT-NAME");
          }
        }
        else
          throw new XmlScanException(Error.InvalidTag, "SHORT-NAME", s.LocationString);
        s.m_nTagDepth--;
        s.ReserveWhitespace();
        s.m_pTagStack[++s.m_nTagDepth] = "SHORT-NAME-FRAGMENTS";
        s.ReserveChars(22);
        // This child and all later ones are optional: if the tag is not at the current position,
        // the field stays null and scanning moves on. Each step looks only once, so an element
        // that appears out of sequence is not matched at its own step.
        if (IsStartTagAt(s, "SHORT-NAME-FRAGMENTS") && s.TryMatch(21))
        {
          s.m_nPos += 21;
          obj.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.COM_METHOD_GRANTSHORT_NAME_FRAGMENTS.Scan(s, out var bScanEndTag2);
          if (bScanEndTag2)
          {
            s.ReserveChars(23);
            ScanChildEndTag(s, "SHORT-NAME-FRAGMENTS");
          }
        }
        s.m_nTagDepth--;
        s.ReserveWhitespace();
        s.m_pTagStack[++s.m_nTagDepth] = "LONG-NAME";
        s.ReserveChars(11);
        if (IsStartTagAt(s, "LONG-NAME") && s.TryMatch(10))
        {
          s.m_nPos += 10;
          obj.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.Scan(s, out var bScanEndTag3);
          if (bScanEndTag3)
          {
            s.ReserveChars(12);
            ScanChildEndTag(s, "LONG-NAME");
          }
        }
        s.m_nTagDepth--;
        s.ReserveWhitespace();
        s.m_pTagStack[++s.m_nTagDepth] = "DESC";
        s.ReserveChars(6);
        if (IsStartTagAt(s, "DESC") && s.TryMatch(5))
        {
          s.m_nPos += 5;
          obj.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out var bScanEndTag4);
          if (bScanEndTag4)
          {
            s.ReserveChars(7);
            ScanChildEndTag(s, "DESC");
          }
        }
        s.m_nTagDepth--;
        s.ReserveWhitespace();
        s.m_pTagStack[++s.m_nTagDepth] = "CATEGORY";
        s.ReserveChars(10);
        if (IsStartTagAt(s, "CATEGORY") && s.TryMatch(9))
        {
          s.m_nPos += 9;
          obj.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.Scan(s, out var bScanEndTag5);
          if (bScanEndTag5)
          {
            s.ReserveChars(11);
            ScanChildEndTag(s, "CATEGORY");
          }
        }
        s.m_nTagDepth--;
        s.ReserveWhitespace();
        s.m_pTagStack[++s.m_nTagDepth] = "ADMIN-DATA";
        s.ReserveChars(12);
        if (IsStartTagAt(s, "ADMIN-DATA") && s.TryMatch(11))
        {
          s.m_nPos += 11;
          obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out var bScanEndTag6);
          if (bScanEndTag6)
          {
            s.ReserveChars(13);
            ScanChildEndTag(s, "ADMIN-DATA");
          }
        }
        s.m_nTagDepth--;
        s.ReserveWhitespace();
        s.m_pTagStack[++s.m_nTagDepth] = "INTRODUCTION";
        s.ReserveChars(14);
        if (IsStartTagAt(s, "INTRODUCTION") && s.TryMatch(13))
        {
          s.m_nPos += 13;
          obj.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.Scan(s, out var bScanEndTag7);
          if (bScanEndTag7)
          {
            s.ReserveChars(15);
            ScanChildEndTag(s, "INTRODUCTION");
          }
        }
        s.m_nTagDepth--;
        s.ReserveWhitespace();
        s.m_pTagStack[++s.m_nTagDepth] = "ANNOTATIONS";
        s.ReserveChars(13);
        if (IsStartTagAt(s, "ANNOTATIONS") && s.TryMatch(12))
        {
          s.m_nPos += 12;
          obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out var bScanEndTag8);
          if (bScanEndTag8)
          {
            s.ReserveChars(14);
            ScanChildEndTag(s, "ANNOTATIONS");
          }
        }
        s.m_nTagDepth--;
        s.ReserveWhitespace();
        s.m_pTagStack[++s.m_nTagDepth] = "VARIATION-POINT";
        s.ReserveChars(17);
        if (IsStartTagAt(s, "VARIATION-POINT") && s.TryMatch(16))
        {
          s.m_nPos += 16;
          obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out var bScanEndTag9);
          if (bScanEndTag9)
          {
            s.ReserveChars(18);
            ScanChildEndTag(s, "VARIATION-POINT");
          }
        }
        s.m_nTagDepth--;
        s.ReserveWhitespace();
        s.m_pTagStack[++s.m_nTagDepth] = "REMOTE-SUBJECT-REFS";
        s.ReserveChars(21);
        if (IsStartTagAt(s, "REMOTE-SUBJECT-REFS") && s.TryMatch(20))
        {
          s.m_nPos += 20;
          obj.m_REMOTE_SUBJECT_REFS = ValreRex.ASLL.COM_METHOD_GRANTREMOTE_SUBJECT_REFS.Scan(s, out var bScanEndTag10);
          if (bScanEndTag10)
          {
            s.ReserveChars(22);
            ScanChildEndTag(s, "REMOTE-SUBJECT-REFS");
          }
        }
        s.m_nTagDepth--;
        s.ReserveWhitespace();
        s.m_pTagStack[++s.m_nTagDepth] = "SERVICE-INSTANCE-REF";
        s.ReserveChars(22);
        if (IsStartTagAt(s, "SERVICE-INSTANCE-REF") && s.TryMatch(21))
        {
          s.m_nPos += 21;
          obj.m_SERVICE_INSTANCE_REF = ValreRex.ASLL.COM_METHOD_GRANTSERVICE_INSTANCE_REF.Scan(s, out var bScanEndTag11);
          if (bScanEndTag11)
          {
            s.ReserveChars(23);
            ScanChildEndTag(s, "SERVICE-INSTANCE-REF");
          }
        }
        s.m_nTagDepth--;
        s.ReserveWhitespace();
        s.m_pTagStack[++s.m_nTagDepth] = "DESIGN-REF";
        s.ReserveChars(12);
        if (IsStartTagAt(s, "DESIGN-REF") && s.TryMatch(11))
        {
          s.m_nPos += 11;
          obj.m_DESIGN_REF = ValreRex.ASLL.COM_METHOD_GRANTDESIGN_REF.Scan(s, out var bScanEndTag12);
          if (bScanEndTag12)
          {
            s.ReserveChars(13);
            ScanChildEndTag(s, "DESIGN-REF");
          }
        }
        s.m_nTagDepth--;
        s.ReserveWhitespace();
        s.m_pTagStack[++s.m_nTagDepth] = "SERVICE-DEPLOYMENT-REF";
        s.ReserveChars(24);
        if (IsStartTagAt(s, "SERVICE-DEPLOYMENT-REF") && s.TryMatch(23))
        {
          s.m_nPos += 23;
          obj.m_SERVICE_DEPLOYMENT_REF = ValreRex.ASLL.COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF.Scan(s, out var bScanEndTag13);
          if (bScanEndTag13)
          {
            s.ReserveChars(25);
            ScanChildEndTag(s, "SERVICE-DEPLOYMENT-REF");
          }
        }
        s.m_nTagDepth--;
        // Trailing whitespace is consumed on both paths, so the caller resumes at the next markup
        // character.
        s.ReserveWhitespace();
      }
      else
        s.ReserveWhitespace();
      return obj;
    }
  }
}
