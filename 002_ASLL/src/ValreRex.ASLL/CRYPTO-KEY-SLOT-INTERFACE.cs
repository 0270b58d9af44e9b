/*
 * Converts one CRYPTO-KEY-SLOT-INTERFACE XML element into an object and back again. The properties
 * hold optional child values, and each one is null when its element is absent. ToXml writes the
 * opening tag with the S, T and UUID attributes, then each non-null child in a fixed order, then
 * the end tag. FromXml wraps the string in a scanner and passes it to FromXmlStaticCall. That
 * method reads the attributes in any order, then tries each child element once, in the same fixed
 * order, while it moves the scanner's position, tag stack and overhead count. The write order and
 * the read order must stay identical, because the reader looks for each element only at its own
 * place in that sequence.
 */
using XmlInputScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_INTERFACE;
#nullable enable
using System;
using System.Text;
using System.Xml.Serialization;
// using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Holds the blueprint's child values. The S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY,
  /// ADMIN-DATA, INTRODUCTION, ANNOTATIONS and SHORT-NAME-PATTERN fields are read and written here
  /// but are not declared in this class body.
  /// </summary>
  public class CRYPTO_KEY_SLOT_INTERFACE : ARATPBluePrint
  {
    #region Properties

    /// <summary>
    /// Every backing field is nullable and starts as null, and null has one meaning in both
    /// directions: the element was not in the input, and ToXml will not write it.
    /// </summary>
    protected CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS? m_SHORT_NAME_FRAGMENTS;
    /// <summary>SHORT-NAME-FRAGMENTS</summary>
    public CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS? SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    protected VARIATION_POINT? m_VARIATION_POINT;
    /// <summary>VARIATION-POINT</summary>
    public VARIATION_POINT? VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    /// <summary>
    /// Wrapper types such as this one are written with only a tag name and no type name, unlike the
    /// single-value fields.
    /// </summary>
    protected CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS? m_BLUEPRINT_POLICYS;
    /// <summary>BLUEPRINT-POLICYS</summary>
    public CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS? BLUEPRINT_POLICYS
    {
      get { return m_BLUEPRINT_POLICYS; }
      set { m_BLUEPRINT_POLICYS = value; }
    }

    /// <summary>
    /// IS-SERVICE and ALLOCATE-SHADOW-COPY share the BOOLEAN type and its parser, so they differ
    /// only by tag name and by their position in the element order.
    /// </summary>
    protected BOOLEAN? m_IS_SERVICE;
    /// <summary>IS-SERVICE</summary>
    public BOOLEAN? IS_SERVICE
    {
      get { return m_IS_SERVICE; }
      set { m_IS_SERVICE = value; }
    }

    protected CRYPTO_KEY_SLOT_INTERFACENAMESPACES? m_NAMESPACES;
    /// <summary>NAMESPACES</summary>
    public CRYPTO_KEY_SLOT_INTERFACENAMESPACES? NAMESPACES
    {
      get { return m_NAMESPACES; }
      set { m_NAMESPACES = value; }
    }

    protected SERVICE_PROVIDER_ENUM? m_SERVICE_KIND;
    /// <summary>SERVICE-KIND</summary>
    public SERVICE_PROVIDER_ENUM? SERVICE_KIND
    {
      get { return m_SERVICE_KIND; }
      set { m_SERVICE_KIND = value; }
    }

    protected BOOLEAN? m_ALLOCATE_SHADOW_COPY;
    /// <summary>ALLOCATE-SHADOW-COPY</summary>
    public BOOLEAN? ALLOCATE_SHADOW_COPY
    {
      get { return m_ALLOCATE_SHADOW_COPY; }
      set { m_ALLOCATE_SHADOW_COPY = value; }
    }

    protected STRING? m_CRYPTO_ALG_ID;
    /// <summary>CRYPTO-ALG-ID</summary>
    public STRING? CRYPTO_ALG_ID
    {
      get { return m_CRYPTO_ALG_ID; }
      set { m_CRYPTO_ALG_ID = value; }
    }

    protected CRYPTO_OBJECT_TYPE_ENUM? m_CRYPTO_OBJECT_TYPE;
    /// <summary>CRYPTO-OBJECT-TYPE</summary>
    public CRYPTO_OBJECT_TYPE_ENUM? CRYPTO_OBJECT_TYPE
    {
      get { return m_CRYPTO_OBJECT_TYPE; }
      set { m_CRYPTO_OBJECT_TYPE = value; }
    }

    /// <summary>
    /// Typed as CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION, whose ToXml receives that same name as its
    /// type argument.
    /// </summary>
    protected CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION? m_KEY_SLOT_ALLOWED_MODIFICATION;
    /// <summary>KEY-SLOT-ALLOWED-MODIFICATION</summary>
    public CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION? KEY_SLOT_ALLOWED_MODIFICATION
    {
      get { return m_KEY_SLOT_ALLOWED_MODIFICATION; }
      set { m_KEY_SLOT_ALLOWED_MODIFICATION = value; }
    }

    protected CRYPTO_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES? m_KEY_SLOT_CONTENT_ALLOWED_USAGES;
    /// <summary>KEY-SLOT-CONTENT-ALLOWED-USAGES</summary>
    public CRYPTO_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES? KEY_SLOT_CONTENT_ALLOWED_USAGES
    {
      get { return m_KEY_SLOT_CONTENT_ALLOWED_USAGES; }
      set { m_KEY_SLOT_CONTENT_ALLOWED_USAGES = value; }
    }

    /// <summary>
    /// Parsed by POSITIVE_INTEGER.FromXmlStaticCall, so any range check on the capacity happens in
    /// that parser and not here.
    /// </summary>
    protected POSITIVE_INTEGER? m_SLOT_CAPACITY;
    /// <summary>SLOT-CAPACITY</summary>
    public POSITIVE_INTEGER? SLOT_CAPACITY
    {
      get { return m_SLOT_CAPACITY; }
      set { m_SLOT_CAPACITY = value; }
    }

    protected CRYPTO_KEY_SLOT_TYPE_ENUM? m_SLOT_TYPE;
    /// <summary>SLOT-TYPE</summary>
    public CRYPTO_KEY_SLOT_TYPE_ENUM? SLOT_TYPE
    {
      get { return m_SLOT_TYPE; }
      set { m_SLOT_TYPE = value; }
    }

    #endregion Properties

    #region Methods

    /// <summary>Serialize object to XmlStreamWriter</summary>
    /// <param name="sbXml">XmlStreamWriter instance</param>
    /// <param name="sTag">Tag to use</param>
    /// <param name="sType">Type name to use</param>
    public override void ToXml(XmlStreamWriter sbXml, string? sTag, string? sType)
    {
      d.h.oop.Trace();

      // The internal writer emits everything up to and including the end tag, and only this public
      // entry appends the line break after it.
      ToXmlInternalAvoidConvert(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    /// <summary>Serialize object to XmlStreamWriter - Internal version with known length</summary>
    /// <param name="sbXml">XmlStreamWriter instance</param>
    /// <param name="sTag">Tag to use</param>
    /// <param name="sType">Type name to use</param>
    internal void ToXmlInternalAvoidConvert(XmlStreamWriter sbXml, string? sTag, string? sType)
    {
      // Estimates the characters the opening tag needs, counting eight per attribute character.
      // For example, the tag CRYPTO-KEY-SLOT-INTERFACE (25 characters), no S or T, and a
      // 36-character UUID give 5+25+5+0+5+0+8+288+25+12 = 373. The sTag argument must not be null,
      // because its Length is read unconditionally.
      int iLen = 5 + sTag!.Length + 5 + (m_S is null ? 0 : m_S!.Length * 8) + 5 + (m_T is null ? 0 : m_T!.Length * 8) + 8 + (m_UUID is null ? 0 : m_UUID!.Length * 8) + 25 + 12;

      sbXml.AddOverhead((uint)iLen);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is added only when the caller's expected type name differs from
      // this element's own name. A null sType also differs, so the attribute is written in that
      // case.
      if (sType! != "CRYPTO-KEY-SLOT-INTERFACE")
      {
        sbXml.Write(" xsi:type=\"CRYPTO-KEY-SLOT-INTERFACE\"");
      }
      // Each attribute is written only when its value is non-null, and its text goes through
      // WriteXmlText rather than being written raw.
      if (!(m_S is null))
      {
        sbXml.Write(" S=\"");
        sbXml.WriteXmlText(m_S!);
        sbXml.Write('"');
      }
      if (!(m_T is null))
      {
        sbXml.Write(" T=\"");
        sbXml.WriteXmlText(m_T!);
        sbXml.Write('"');
      }
      if (!(m_UUID is null))
      {
        sbXml.Write(" UUID=\"");
        sbXml.WriteXmlText(m_UUID!);
        sbXml.Write('"');
      }
      // The opening tag is always closed with '>' and a line break, never with '/>', so even an
      // object with no children produces a separate end tag.
      sbXml.Write('>', '\r', '\n');
      // This sequence must match the order of checks in FromXmlStaticCall. Moving a line here
      // without moving its reader there would produce elements that the reader does not pick up.
      m_SHORT_NAME?.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      m_SHORT_NAME_FRAGMENTS?.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      m_LONG_NAME?.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      m_DESC?.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      m_CATEGORY?.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      m_ADMIN_DATA?.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      m_INTRODUCTION?.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      m_ANNOTATIONS?.ToXml(sbXml, "ANNOTATIONS");
      m_VARIATION_POINT?.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      m_BLUEPRINT_POLICYS?.ToXml(sbXml, "BLUEPRINT-POLICYS");
      m_SHORT_NAME_PATTERN?.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      m_IS_SERVICE?.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
      m_NAMESPACES?.ToXml(sbXml, "NAMESPACES");
      m_SERVICE_KIND?.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
      m_ALLOCATE_SHADOW_COPY?.ToXml(sbXml, "ALLOCATE-SHADOW-COPY", "BOOLEAN");
      m_CRYPTO_ALG_ID?.ToXml(sbXml, "CRYPTO-ALG-ID", "STRING");
      m_CRYPTO_OBJECT_TYPE?.ToXml(sbXml, "CRYPTO-OBJECT-TYPE", "CRYPTO-OBJECT-TYPE-ENUM");
      m_KEY_SLOT_ALLOWED_MODIFICATION?.ToXml(sbXml, "KEY-SLOT-ALLOWED-MODIFICATION", "CRYPTO-KEY-SLOT-ALLOWED-MODIFICATION");
      m_KEY_SLOT_CONTENT_ALLOWED_USAGES?.ToXml(sbXml, "KEY-SLOT-CONTENT-ALLOWED-USAGES");
      m_SLOT_CAPACITY?.ToXml(sbXml, "SLOT-CAPACITY", "POSITIVE-INTEGER");
      m_SLOT_TYPE?.ToXml(sbXml, "SLOT-TYPE", "CRYPTO-KEY-SLOT-TYPE-ENUM");

      sbXml.WriteEndTag(sTag);
    }

    /// <summary>Create object by scanning sXml</summary>
    /// <param name="sXml">XML string to scan</param>
    /// <returns>Resultiing object</returns>
    /// <exception cref="XmlScanException">Mandatory tag is missing</exception>
    /// <exception cref="XmlScanException">Unknown XML tag found</exception>
    /// <exception cref="XmlScanException">Character(s) between XML tags not allowed</exception>
    public static new CRYPTO_KEY_SLOT_INTERFACE FromXml(string sXml)
    {
      d.h.oop.Trace();

      CRYPTO_KEY_SLOT_INTERFACE r;
      XmlInputScan s;
      bool bScanEndTag;

      // The using block disposes the scanner even when parsing throws. The root tag name passed
      // here is the name the scanner is opened for.
      using (s = new XmlInputScan(sXml, "CRYPTO-KEY-SLOT-INTERFACE", false))
      {
        // The end-tag flag is not needed at the top level, so it is discarded after the call.
        r = FromXmlStaticCall(s, out bScanEndTag);
      }

      return r;
    }

    /// <summary>Character at the current scan position plus an offset</summary>
    /// <param name="s">XML scan helper object</param>
    /// <param name="uOffset">Offset from the current scan position</param>
    /// <returns>Character found there</returns>
    private static unsafe char CharAt(XmlInputScan s, uint uOffset)
    {
      // Reads through the raw pointer at the current position plus the offset, without moving the
      // position. The callers use offset 1 only after offset 0 has shown a '/'.
      return s.pXml[s.uPos + uOffset];
    }

    /// <summary>Check whether a text stands at the current scan position</summary>
    /// <param name="s">XML scan helper object</param>
    /// <param name="sText">Text to compare</param>
    /// <returns>true if all characters match</returns>
    private static unsafe bool IsAt(XmlInputScan s, string sText)
    {
      // Compares character by character from the current position and stops at the first mismatch.
      // The position is never advanced, so each caller adds the matched length itself. For
      // example, after IsAt(s, "UUID=") the caller adds 5.
      char* p = s.pXml + s.uPos;
      for (int i = 0; i < sText.Length; i++)
      {
        if (p[i] != sText[i])
          return false;
      }
      return true;
    }

    /// <summary>BluePrint parser</summary>
    /// <param name="s">XML scan helper object</param>
    /// <param name="bScanEndTag">true if baseclass still needs to scan an end tag</param>
    /// <returns>Scanned object</returns>
    /// <exception cref="XmlScanException">Mandatory tag is missing</exception>
    /// <exception cref="XmlScanException">Unknown XML element found</exception>
    internal static new CRYPTO_KEY_SLOT_INTERFACE FromXmlStaticCall(XmlInputScan s, out bool bScanEndTag)
    {
      CRYPTO_KEY_SLOT_INTERFACE rm;

      // Starts with every field null. Elements not found below stay null, and they read back the
      // same way when the object is written out again.
      rm = new();
      // One flag per attribute detects a repeat. A second S=, T= or UUID= throws instead of
      // overwriting the first value.
      bool bSBluePrintAttribute = false;
      bool bTBluePrintAttribute = false;
      bool bUUIDBluePrintAttribute = false;
      // Loops until the scanner reaches '>' or '/>'. Attributes may come in any order, and
      // anything not recognised goes to NextAttributeOrElement.
      for (; ; )
      {
        s.EatWhitespacesAndBlanks();

        // CO records which attribute is being tried, presumably for use by the scanner, and it is
        // cleared once the attribute loop ends.
        s.AddOverhead(5); s.CO = "S";
        if (IsAt(s, "S="))
        {
          // Skips the two characters of S= so that GetString starts at the quoted value.
          s.uPos += 2;
          if (bSBluePrintAttribute)
            throw new XmlScanException(Error.STRING_NODE_WITH_SAME_NAME_TWICE, "S", s.PositionString);
          rm.m_S = s.GetString();
          bSBluePrintAttribute = true;
        }
        else
        {
          s.CO = "T";
          if (IsAt(s, "T="))
          {
            s.uPos += 2;
            if (bTBluePrintAttribute)
              throw new XmlScanException(Error.STRING_NODE_WITH_SAME_NAME_TWICE, "T", s.PositionString);
            rm.m_T = s.GetString();
            bTBluePrintAttribute = true;
          }
          else
          {
            s.CO = "UUID";
            if (IsAt(s, "UUID="))
            {
              s.uPos += 5;
              if (bUUIDBluePrintAttribute)
                throw new XmlScanException(Error.STRING_NODE_WITH_SAME_NAME_TWICE, "UUID", s.PositionString);
              rm.m_UUID = s.GetString();
              bUUIDBluePrintAttribute = true;
            }
            else if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>'))
            {
              break;
            }
            else
            {
              // Neither a known attribute nor the end of the tag is at this position, so the
              // scanner decides how to step past it before the loop tries again.
              s.NextAttributeOrElement();
            }
          }
        }
      }
      s.CO = null;

      // Defaults to expecting content and an end tag. Only the '/>' branch asks the scanner
      // whether an end tag is still required.
      bScanEndTag = true;

      // When the character is '>', that character is consumed here, so the child-element scan
      // below starts just after the opening tag.
      if (CharAt(s, 0) != '>')
        bScanEndTag = s.IsEndTagRequired();
      else
        s.uPos++;

      // Children are scanned only when the element has content. A self-closing element therefore
      // returns with every child null, and the mandatory SHORT-NAME check is skipped.
      if (bScanEndTag)
      {
        s.EatWhitespacesAndBlanks();
        // Each child is pushed onto the tag stack before its parser runs and popped afterwards, so
        // the stack names the element being read at each depth.
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "SHORT-NAME";

        s.AddOverhead(12);
        // The "<SHORT-NAME" text is 11 characters long, so the position advances by 11. Enough(11)
        // is checked together with the text match before the child parser runs, and if either
        // check fails a missing-element exception is thrown.
        if (IsAt(s, "<SHORT-NAME") && s.Enough(11) == true)
        {
          s.uPos += 11;
          rm.m_SHORT_NAME = IDENTIFIER.FromXmlStaticCall(s, out bool bb);
          // The child parser reports through bb whether an end tag follows. When bb is false, the
          // child ended with '/>' and no end tag is consumed.
          if (bb)
          {
            s.AddOverhead(13);
            // A different tag in the closing position goes to HandleUnknownTag. The position still
            // advances by the 12 characters of "</SHORT-NAME" afterwards.
            if (!IsAt(s, "</SHORT-NAME"))
              s.HandleUnknownTag("SHORT-NAME");
            s.uPos += 12;
            // A '>' right after the name is consumed directly, and anything else, such as
            // whitespace before '>', is left to FinishScanEndTag.
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }
        else
          throw new XmlScanException(Error.MANDATORY_ATTRIBUTE_IS_MISSING, "SHORT-NAME", s.PositionString);

        // Pops the finished child, skips the whitespace between elements, and pushes again for the
        // next candidate. This same pattern repeats for every optional element below.
        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "SHORT-NAME-FRAGMENTS";

        s.AddOverhead(22);
        // Unlike SHORT-NAME, this element is optional. When "<SHORT-NAME-FRAGMENTS" (21
        // characters) is not at the position, nothing is consumed and the next element is tried.
        if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.Enough(21) == true)
        {
          s.uPos += 21;
          // This wrapper is read through FromScanner rather than FromXmlStaticCall, but it reports
          // the end-tag flag in the same way.
          rm.m_SHORT_NAME_FRAGMENTS = CRYPTO_KEY_SLOT_INTERFACESHORT_NAME_FRAGMENTS.FromScanner(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(23);
            if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
              s.HandleUnknownTag("SHORT-NAME-FRAGMENTS");
            s.uPos += 22;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "LONG-NAME";

        s.AddOverhead(11);
        if (IsAt(s, "<LONG-NAME") && s.Enough(10) == true)
        {
          s.uPos += 10;
          // LONG-NAME follows the same open, parse, check-close steps, with "<LONG-NAME" being 10
          // characters and "</LONG-NAME" being 11.
          rm.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(12);
            if (!IsAt(s, "</LONG-NAME"))
              s.HandleUnknownTag("LONG-NAME");
            s.uPos += 11;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "DESC";

        s.AddOverhead(6);
        if (IsAt(s, "<DESC") && s.Enough(5) == true)
        {
          s.uPos += 5;
          rm.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(7);
            if (!IsAt(s, "</DESC"))
              s.HandleUnknownTag("DESC");
            s.uPos += 6;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "CATEGORY";

        s.AddOverhead(10);
        if (IsAt(s, "<CATEGORY") && s.Enough(9) == true)
        {
          s.uPos += 9;
          rm.m_CATEGORY = CATEGORY_STRING.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(11);
            if (!IsAt(s, "</CATEGORY"))
              s.HandleUnknownTag("CATEGORY");
            s.uPos += 10;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "ADMIN-DATA";

        s.AddOverhead(12);
        if (IsAt(s, "<ADMIN-DATA") && s.Enough(11) == true)
        {
          s.uPos += 11;
          // The type is written with its full namespace so that the name resolves to the type even
          // though a member of the same name exists.
          rm.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(13);
            if (!IsAt(s, "</ADMIN-DATA"))
              s.HandleUnknownTag("ADMIN-DATA");
            s.uPos += 12;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "INTRODUCTION";

        s.AddOverhead(14);
        if (IsAt(s, "<INTRODUCTION") && s.Enough(13) == true)
        {
          s.uPos += 13;
          rm.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(15);
            if (!IsAt(s, "</INTRODUCTION"))
              s.HandleUnknownTag("INTRODUCTION");
            s.uPos += 14;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "ANNOTATIONS";

        s.AddOverhead(13);
        if (IsAt(s, "<ANNOTATIONS") && s.Enough(12) == true)
        {
          s.uPos += 12;
          rm.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(14);
            if (!IsAt(s, "</ANNOTATIONS"))
              s.HandleUnknownTag("ANNOTATIONS");
            s.uPos += 13;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "VARIATION-POINT";

        s.AddOverhead(17);
        if (IsAt(s, "<VARIATION-POINT") && s.Enough(16) == true)
        {
          s.uPos += 16;
          // The type and the property share the name VARIATION_POINT, so the full namespace makes
          // the call resolve to the type's static parser.
          rm.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(18);
            if (!IsAt(s, "</VARIATION-POINT"))
              s.HandleUnknownTag("VARIATION-POINT");
            s.uPos += 17;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "BLUEPRINT-POLICYS";

        s.AddOverhead(19);
        if (IsAt(s, "<BLUEPRINT-POLICYS") && s.Enough(18) == true)
        {
          s.uPos += 18;
          rm.m_BLUEPRINT_POLICYS = CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(20);
            if (!IsAt(s, "</BLUEPRINT-POLICYS"))
              s.HandleUnknownTag("BLUEPRINT-POLICYS");
            s.uPos += 19;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "SHORT-NAME-PATTERN";

        s.AddOverhead(20);
        if (IsAt(s, "<SHORT-NAME-PATTERN") && s.Enough(19) == true)
        {
          s.uPos += 19;
          // The same STRING parser serves both SHORT-NAME-PATTERN and CRYPTO-ALG-ID, which differ
          // only in tag text and position.
          rm.m_SHORT_NAME_PATTERN = STRING.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(21);
            if (!IsAt(s, "</SHORT-NAME-PATTERN"))
              s.HandleUnknownTag("SHORT-NAME-PATTERN");
            s.uPos += 20;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "IS-SERVICE";

        s.AddOverhead(12);
        if (IsAt(s, "<IS-SERVICE") && s.Enough(11) == true)
        {
          s.uPos += 11;
          rm.m_IS_SERVICE = BOOLEAN.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(13);
            if (!IsAt(s, "</IS-SERVICE"))
              s.HandleUnknownTag("IS-SERVICE");
            s.uPos += 12;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "NAMESPACES";

        s.AddOverhead(12);
        if (IsAt(s, "<NAMESPACES") && s.Enough(11) == true)
        {
          s.uPos += 11;
          rm.m_NAMESPACES = CRYPTO_KEY_SLOT_INTERFACENAMESPACES.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(13);
            if (!IsAt(s, "</NAMESPACES"))
              s.HandleUnknownTag("NAMESPACES");
            s.uPos += 12;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "SERVICE-KIND";

        s.AddOverhead(14);
        if (IsAt(s, "<SERVICE-KIND") && s.Enough(13) == true)
        {
          s.uPos += 13;
          // The value is parsed by the SERVICE_PROVIDER_ENUM parser, so any handling of unknown
          // values happens there.
          rm.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(15);
            if (!IsAt(s, "</SERVICE-KIND"))
              s.HandleUnknownTag("SERVICE-KIND");
            s.uPos += 14;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "ALLOCATE-SHADOW-COPY";

        s.AddOverhead(22);
        if (IsAt(s, "<ALLOCATE-SHADOW-COPY") && s.Enough(21) == true)
        {
          s.uPos += 21;
          rm.m_ALLOCATE_SHADOW_COPY = BOOLEAN.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(23);
            if (!IsAt(s, "</ALLOCATE-SHADOW-COPY"))
              s.HandleUnknownTag("ALLOCATE-SHADOW-COPY");
            s.uPos += 22;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "CRYPTO-ALG-ID";

        s.AddOverhead(15);
        if (IsAt(s, "<CRYPTO-ALG-ID") && s.Enough(14) == true)
        {
          s.uPos += 14;
          rm.m_CRYPTO_ALG_ID = STRING.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(16);
            if (!IsAt(s, "</CRYPTO-ALG-ID"))
              s.HandleUnknownTag("CRYPTO-ALG-ID");
            s.uPos += 15;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "CRYPTO-OBJECT-TYPE";

        s.AddOverhead(20);
        if (IsAt(s, "<CRYPTO-OBJECT-TYPE") && s.Enough(19) == true)
        {
          s.uPos += 19;
          rm.m_CRYPTO_OBJECT_TYPE = CRYPTO_OBJECT_TYPE_ENUM.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(21);
            if (!IsAt(s, "</CRYPTO-OBJECT-TYPE"))
              s.HandleUnknownTag("CRYPTO-OBJECT-TYPE");
            s.uPos += 20;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "KEY-SLOT-ALLOWED-MODIFICATION";

        s.AddOverhead(31);
        if (IsAt(s, "<KEY-SLOT-ALLOWED-MODIFICATION") && s.Enough(30) == true)
        {
          // Here "<KEY-SLOT-ALLOWED-MODIFICATION" is 30 characters, so the position advances by
          // 30. That is one less than the 31 passed to AddOverhead just above and the 31 used for
          // the closing "</" form.
          s.uPos += 30;
          rm.m_KEY_SLOT_ALLOWED_MODIFICATION = CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(32);
            if (!IsAt(s, "</KEY-SLOT-ALLOWED-MODIFICATION"))
              s.HandleUnknownTag("KEY-SLOT-ALLOWED-MODIFICATION");
            s.uPos += 31;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "KEY-SLOT-CONTENT-ALLOWED-USAGES";

        s.AddOverhead(33);
        if (IsAt(s, "<KEY-SLOT-CONTENT-ALLOWED-USAGES") && s.Enough(32) == true)
        {
          s.uPos += 32;
          // The wrapper result is stored as a whole, and a missing KEY-SLOT-CONTENT-ALLOWED-USAGES
          // element leaves the field null.
          rm.m_KEY_SLOT_CONTENT_ALLOWED_USAGES = CRYPTO_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(34);
            if (!IsAt(s, "</KEY-SLOT-CONTENT-ALLOWED-USAGES"))
              s.HandleUnknownTag("KEY-SLOT-CONTENT-ALLOWED-USAGES");
            s.uPos += 33;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "SLOT-CAPACITY";

        s.AddOverhead(15);
        if (IsAt(s, "<SLOT-CAPACITY") && s.Enough(14) == true)
        {
          s.uPos += 14;
          rm.m_SLOT_CAPACITY = POSITIVE_INTEGER.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(16);
            if (!IsAt(s, "</SLOT-CAPACITY"))
              s.HandleUnknownTag("SLOT-CAPACITY");
            s.uPos += 15;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
        s.iTagLevel++;
        s.asTags[s.iTagLevel] = "SLOT-TYPE";

        s.AddOverhead(11);
        if (IsAt(s, "<SLOT-TYPE") && s.Enough(10) == true)
        {
          s.uPos += 10;
          // SLOT-TYPE is the last element in the sequence. An element found out of order is not
          // matched by any earlier check and is left at the position for the caller.
          rm.m_SLOT_TYPE = CRYPTO_KEY_SLOT_TYPE_ENUM.FromXmlStaticCall(s, out bool bb);
          if (bb)
          {
            s.AddOverhead(12);
            if (!IsAt(s, "</SLOT-TYPE"))
              s.HandleUnknownTag("SLOT-TYPE");
            s.uPos += 11;
            if (CharAt(s, 0) == '>')
              s.uPos++;
            else
              s.FinishScanEndTag();
          }
        }

        // Pops the last child and skips trailing whitespace, so the caller's end-tag check starts
        // directly at the parent's closing tag.
        s.iTagLevel--;
        s.EatWhitespacesAndBlanks();
      }
      else
        s.EatWhitespacesAndBlanks();

      // Returns the object with every element that was found filled in. The caller uses
      // bScanEndTag to decide whether to consume this element's own end tag.
      return rm;
    }
    #endregion Methods
  } // class CRYPTO_KEY_SLOT_INTERFACE
} // namespace ValreRex.ASLL
