/*
 * Converts a CRYPTO-CERTIFICATE element between object form and XML text. ToXml writes the S, T
 * and UUID attributes, then each non-null child element in a fixed order. FromXml wraps the string
 * in a scanner, and DoFromXml reads the attributes and then the same children in that same order.
 * DoFromXml reads the UTF-16 text through pointers and compares several chars at once as 32- or
 * 64-bit integers. It shares the scanner's offset, indent and element path with the child parsers
 * it calls, and it leaves this element's own closing tag to the caller.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CRYPTO_CERTIFICATE : ARIdentifiable
  {
    #region Properties

     /// <summary>
     /// Optional child; it is written only when non-null and filled only when the element appears
     /// after LONG-NAME's slot is passed in the fixed child order.
     /// </summary>
     protected CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
     /// <summary>
     /// Optional child; it is the last child written and the last one parsed, so an IS-PRIVATE
     /// placed earlier in the input is not picked up at its slot.
     /// </summary>
     protected BOOLEAN m_IS_PRIVATE;


    public CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    public BOOLEAN IS_PRIVATE
    {
      get { return m_IS_PRIVATE; }
      set { m_IS_PRIVATE = value; }
    }
    #endregion Properties
    #region toXML 
   /// <summary>
   /// Public entry point: writes the element through ToXml_Impl and then emits one carriage return,
   /// which ToXml_Impl does not add itself.
   /// </summary>
   public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
   {
     d.h.oop.Check();
     ToXml_Impl(sbXml, sTag, sType);
     sbXml.PubCarriageReturn();
    }

    /// <summary>
    /// Writes the start tag with attributes, then the children, then the end tag. It is kept
    /// separate from ToXml so callers can write the element without the trailing carriage return.
    /// </summary>
    internal void ToXml_Impl(XmlStreamWriter sbXml, String sTag, String sType)
    {
      // Pre-sizes the writer: fixed overhead plus 8 per attribute char. Example: tag
      // "CRYPTO-CERTIFICATE" (18 chars), S and T null, a 36-char UUID gives
      // 5+18+5+0+5+0+8+288+18+12 = 359.
      Int32 iEstimatedChars = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 18 + 12;
      sbXml.Ini((UInt32)iEstimatedChars);
      sbXml.AppChar('<');
      sbXml.AppString(sTag);
#pragma warning disable CS0253 
      // xsi:type is emitted only when the caller's expected type differs, so a plain
      // CRYPTO-CERTIFICATE slot gets no type attribute.
      if (sType != "CRYPTO-CERTIFICATE") sbXml.AppString_Internal(" xsi:type=\"CRYPTO-CERTIFICATE\"");
      // Each attribute is written only when its value is non-null; an empty string still produces
      // an empty attribute.
      if (m_S != null)
      {
        sbXml.AppString_Internal(" S=\"");
        sbXml.XmlWrite(m_S);
        sbXml.AppChar('\"');
      }
      if (m_T != null)
      {
        sbXml.AppString_Internal(" T=\"");
        sbXml.XmlWrite(m_T);
        sbXml.AppChar('\"');
      }
      if (m_UUID != null)
      {
        sbXml.AppString_Internal(" UUID=\"");
        sbXml.XmlWrite(m_UUID);
        sbXml.AppChar('\"');
      }
#pragma warning restore CS0253
      // Closes the start tag before the children; every child must follow it.
      sbXml.PubGT_LF();
      // Children are written in the same order that DoFromXml expects them, so reordering these
      // lines would make the output unreadable by the parser below.
      if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_IS_PRIVATE != null) m_IS_PRIVATE.ToXml(sbXml, "IS-PRIVATE", "BOOLEAN");
      sbXml.PubEndTag(sTag);
    }
    #endregion toXML
    #region fromXML 

   /// <summary>
   /// Parses a standalone XML string; the flag saying whether an end tag follows is discarded
   /// because the scanner is disposed right after.
   /// </summary>
   public static new CRYPTO_CERTIFICATE FromXml(String sXml)
    {
      d.h.oop.Check();
      using XmlScanState s = new(sXml, "CRYPTO-CERTIFICATE", false);
      return DoFromXml(s, out _);
    }

    /// <summary>
    /// Reads attributes until '&gt;' or '/&gt;', then the children in fixed order. The out flag
    /// tells the caller whether a body and closing tag follow (true) or the tag was self-closing.
    /// </summary>
    internal static unsafe CRYPTO_CERTIFICATE DoFromXml(XmlScanState s, out Boolean bScanEndTag)
    {
      CRYPTO_CERTIFICATE x = new();
      // Each flag marks that an attribute was already read, so a repeated S, T or UUID throws
      // Unexpected instead of overwriting the first value.
      Boolean bS = false;
      Boolean bT = false;
      Boolean bUUID = false;

      while (true)
      {
        s.ScanWhiteSpace();
        // Makes sure 5 chars are available, the longest prefix tested in this loop ('UUID=').
        s.ScanLength(2 + 3);
        // The element name is set before each test so that a scan error raised while reading this
        // attribute names it.
        s.m_sElementName = "S";
        // Reads two UTF-16 chars as one 32-bit value; the low half is the first char, so this
        // matches 'S' followed by '='.
        if (*(UInt32*)(s.pCurrent + s.iOfs) == 0b00000000_00111101_00000000_01010011 /* 'S=' */)
        {
          s.iOfs += 2;
          if (bS) throw new XmlScanException(ValreRex.Xml.Helper.Error.Unexpected, "S", s.sFileName);
          x.m_S = s.ScanNormalizedString();
          bS = true;
          continue;
        }
        s.m_sElementName = "T";
        if (*(UInt32*)(s.pCurrent + s.iOfs) == 0b00000000_00111101_00000000_01010100 /* 'T=' */)
        {
          s.iOfs += 2;
          if (bT) throw new XmlScanException(ValreRex.Xml.Helper.Error.Unexpected, "T", s.sFileName);
          x.m_T = s.ScanNormalizedString();
          bT = true;
          continue;
        }
        s.m_sElementName = "UUID";
        // A single-char test on 'U' rejects most inputs cheaply before the 64-bit compare of four
        // chars and the check of the fifth char '='. XOR-ing and OR-ing the parts gives zero only
        // when every part matches.
        if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_01010101 && (*(Int64*)(s.pCurrent + s.iOfs) ^ 0x0044004900550055 /* 'UUID' */ | *(UInt16*)(s.pCurrent + s.iOfs + 4) ^ 0b00_00111101 /* '=' */) == 0)
        {
          s.iOfs += 2 + 3;
          if (bUUID) throw new XmlScanException(ValreRex.Xml.Helper.Error.Unexpected, "UUID", s.sFileName);
          x.m_UUID = s.ScanNormalizedString();
          bUUID = true;
          continue;
        }
        // Stops at '>' or at '/' followed by '>'; any other unknown attribute is passed over by
        // Skip and the loop tries again.
        if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111110 || *(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00101111 && *(UInt16*)(s.pCurrent + s.iOfs + 1) == 0b00_00111110) break;
        s.Skip();
      }
      // Cleared so later errors are not reported against the last attribute name.
      s.m_sElementName = null;
      //start tag end
      bScanEndTag = true;
      // A direct '>' means a body follows; otherwise ScanStartTagEndRest decides, and a false
      // result skips all child parsing.
      if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111110 /* '>' */) s.iOfs++;
      else bScanEndTag = s.ScanStartTagEndRest();
      if (bScanEndTag)
      {
        s.ScanWhiteSpace();

        #region SHORT-NAME
        
        // Pushes the child name onto the scanner's element path; every branch pops it again with
        // iIndent-- so the path stays balanced for the next child.
        s.sElementPath[++s.iIndent] = "SHORT-NAME";
        // Ensures '<' plus the 10-char name is buffered before the multi-char reads below.
        s.ScanLength(1 + 11);
        // Tests the char at offset 2 ('H') first as a cheap filter, then compares '<SHORT-NAME' in
        // 64-, 64- and 32-bit chunks at offsets 1, 5 and 9.
        if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111100 /* '<' */ && *(UInt16*)(s.pCurrent + s.iOfs + 2) == 0b00_01001000 /* 'H' */
          && (*(Int64*)(s.pCurrent + s.iOfs + 1) ^ 0x0052004F00480053 /* 'SHOR' */
            | *(Int64*)(s.pCurrent + s.iOfs + 5) ^ 0x0041004E002D0054 /* 'T-NA' */
            | *(UInt32*)(s.pCurrent + s.iOfs + 9) ^ 0x0045004D /* 'ME' */) == 0 && s.HasChars(11))
        {
          // Advances past '<SHORT-NAME' only, so the child parser starts at its attributes or at
          // '>'.
          s.iOfs += 11;
          x.m_SHORT_NAME = IDENTIFIER.DoFromXml(s, out Boolean SHORT_NAMEScanEnd);
          // The child reports whether it had a body; only then must a '</SHORT-NAME' closing tag
          // be consumed here.
          if (SHORT_NAMEScanEnd)
          {
            // 13 chars cover '</', the 10-char name and one more char to test for '>'.
            s.ScanLength(13);
            if ((*(UInt32*)(s.pCurrent + s.iOfs) ^ 0x002F003C /* '</' */
              | *(Int64*)(s.pCurrent + s.iOfs + 2) ^ 0x0052004F00480053 /* 'SHOR' */
              | *(Int64*)(s.pCurrent + s.iOfs + 6) ^ 0x0041004E002D0054 /* 'T-NA' */
              | *(UInt32*)(s.pCurrent + s.iOfs + 10) ^ 0x0045004D /* 'ME' */) != 0) s.ScanEndTagCurrentElementMismatch("SHORT-NAME");
            // Moves past the 12 chars of '</SHORT-NAME'; a direct '>' is consumed, otherwise
            // ScanEndTagRest handles what remains of the end tag.
            s.iOfs += 12;
            if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111110 /* '>' */) s.iOfs++;
            else s.ScanEndTagRest();
          }
        }
        else throw new XmlScanException(ValreRex.Xml.Helper.Error.ElementMissing, "SHORT-NAME", s.sFileName);
        s.iIndent--;

        #endregion SHORT-NAME

        #region SHORT-NAME-FRAGMENTS
        
        s.ScanWhiteSpace();
        s.sElementPath[++s.iIndent] = "SHORT-NAME-FRAGMENTS";
        s.ScanLength(1 + 21);
        // Same pattern as SHORT-NAME but over 21 chars; because this name starts with
        // 'SHORT-NAME', the full compare is needed to tell the two apart.
        if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111100 /* '<' */ && *(UInt16*)(s.pCurrent + s.iOfs + 2) == 0b00_01001000 /* 'H' */
          && (*(Int64*)(s.pCurrent + s.iOfs + 1) ^ 0x0052004F00480053 /* 'SHOR' */
            | *(Int64*)(s.pCurrent + s.iOfs + 5) ^ 0x0041004E002D0054 /* 'T-NA' */
            | *(Int64*)(s.pCurrent + s.iOfs + 9) ^ 0x0046002D0045004D /* 'ME-F' */
            | *(Int64*)(s.pCurrent + s.iOfs + 13) ^ 0x004D004700410052 /* 'RAGM' */
            | *(Int64*)(s.pCurrent + s.iOfs + 17) ^ 0x00530054004E0045 /* 'ENTS' */) == 0 && s.HasChars(21))
        {
          s.iOfs += 21;
          x.m_SHORT_NAME_FRAGMENTS = CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS.DoFromXml(s, out Boolean SHORT_NAME_FRAGMENTSScanEnd);
          if (SHORT_NAME_FRAGMENTSScanEnd)
          {
            s.ScanLength(23);
            if ((*(UInt32*)(s.pCurrent + s.iOfs) ^ 0x002F003C /* '</' */
              | *(Int64*)(s.pCurrent + s.iOfs + 2) ^ 0x0052004F00480053 /* 'SHOR' */
              | *(Int64*)(s.pCurrent + s.iOfs + 6) ^ 0x0041004E002D0054 /* 'T-NA' */
              | *(Int64*)(s.pCurrent + s.iOfs + 10) ^ 0x0046002D0045004D /* 'ME-F' */
              | *(Int64*)(s.pCurrent + s.iOfs + 14) ^ 0x004D004700410052 /* 'RAGM' */
              | *(Int64*)(s.pCurrent + s.iOfs + 18) ^ 0x00530054004E0045 /* 'ENTS' */) != 0) s.ScanEndTagCurrentElementMismatch("SHORT-NAME-FRAGMENTS");
            s.iOfs += 22;
            if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111110 /* '>' */) s.iOfs++;
            else s.ScanEndTagRest();
          }
        }
        // The pop happens whether or not the optional child was present.
        s.iIndent--;

        #endregion SHORT-NAME-FRAGMENTS

        #region LONG-NAME
        
        s.ScanWhiteSpace();
        s.sElementPath[++s.iIndent] = "LONG-NAME";
        s.ScanLength(1 + 10);
        // Optional: if the next tag is not LONG-NAME, nothing is consumed and the next child is
        // tested at the same position.
        if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111100 /* '<' */ && *(UInt16*)(s.pCurrent + s.iOfs + 2) == 0b00_01001111 /* 'O' */
          && (*(Int64*)(s.pCurrent + s.iOfs + 1) ^ 0x0047004E004F004C /* 'LONG' */
            | *(Int64*)(s.pCurrent + s.iOfs + 5) ^ 0x004D0041004E002D /* '-NAM' */
            | *(UInt16*)(s.pCurrent + s.iOfs + 9) ^ 0b00_01000101 /* 'E' */) == 0 && s.HasChars(10))
        {
          s.iOfs += 10;
          x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.DoFromXml(s, out Boolean LONG_NAMEScanEnd);
          if (LONG_NAMEScanEnd)
          {
            s.ScanLength(12);
            if ((*(UInt32*)(s.pCurrent + s.iOfs) ^ 0x002F003C /* '</' */
              | *(Int64*)(s.pCurrent + s.iOfs + 2) ^ 0x0047004E004F004C /* 'LONG' */
              | *(Int64*)(s.pCurrent + s.iOfs + 6) ^ 0x004D0041004E002D /* '-NAM' */
              | *(UInt16*)(s.pCurrent + s.iOfs + 10) ^ 0b00_01000101 /* 'E' */) != 0) s.ScanEndTagCurrentElementMismatch("LONG-NAME");
            s.iOfs += 11;
            if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111110 /* '>' */) s.iOfs++;
            else s.ScanEndTagRest();
          }
        }
        s.iIndent--;

        #endregion LONG-NAME

        #region DESC
        
        s.ScanWhiteSpace();
        s.sElementPath[++s.iIndent] = "DESC";
        s.ScanLength(1 + 5);
        // 'DESC' fits in one 64-bit read, so a single comparison follows the filter on 'E'.
        if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111100 /* '<' */ && *(UInt16*)(s.pCurrent + s.iOfs + 2) == 0b00_01000101 /* 'E' */
          && (*(Int64*)(s.pCurrent + s.iOfs + 1) ^ 0x0043005300450044 /* 'DESC' */) == 0 && s.HasChars(5))
        {
          s.iOfs += 5;
          x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.DoFromXml(s, out Boolean DESCScanEnd);
          if (DESCScanEnd)
          {
            s.ScanLength(7);
            if ((*(UInt32*)(s.pCurrent + s.iOfs) ^ 0x002F003C /* '</' */
              | *(Int64*)(s.pCurrent + s.iOfs + 2) ^ 0x0043005300450044 /* 'DESC' */) != 0) s.ScanEndTagCurrentElementMismatch("DESC");
            s.iOfs += 6;
            if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111110 /* '>' */) s.iOfs++;
            else s.ScanEndTagRest();
          }
        }
        s.iIndent--;

        #endregion DESC

        #region CATEGORY
        
        s.ScanWhiteSpace();
        s.sElementPath[++s.iIndent] = "CATEGORY";
        s.ScanLength(1 + 9);
        // 'CATEGORY' is exactly two 64-bit reads.
        if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111100 /* '<' */ && *(UInt16*)(s.pCurrent + s.iOfs + 2) == 0b00_01000001 /* 'A' */
          && (*(Int64*)(s.pCurrent + s.iOfs + 1) ^ 0x0045005400410043 /* 'CATE' */
            | *(Int64*)(s.pCurrent + s.iOfs + 5) ^ 0x00590052004F0047 /* 'GORY' */) == 0 && s.HasChars(9))
        {
          s.iOfs += 9;
          x.m_CATEGORY = CATEGORY_STRING.DoFromXml(s, out Boolean CATEGORYScanEnd);
          if (CATEGORYScanEnd)
          {
            s.ScanLength(11);
            if ((*(UInt32*)(s.pCurrent + s.iOfs) ^ 0x002F003C /* '</' */
              | *(Int64*)(s.pCurrent + s.iOfs + 2) ^ 0x0045005400410043 /* 'CATE' */
              | *(Int64*)(s.pCurrent + s.iOfs + 6) ^ 0x00590052004F0047 /* 'GORY' */) != 0) s.ScanEndTagCurrentElementMismatch("CATEGORY");
            s.iOfs += 10;
            if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111110 /* '>' */) s.iOfs++;
            else s.ScanEndTagRest();
          }
        }
        s.iIndent--;

        #endregion CATEGORY

        #region ADMIN-DATA
        
        s.ScanWhiteSpace();
        s.sElementPath[++s.iIndent] = "ADMIN-DATA";
        s.ScanLength(1 + 11);
        // The type is fully qualified, presumably to avoid a clash with the field's own name.
        if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111100 /* '<' */ && *(UInt16*)(s.pCurrent + s.iOfs + 2) == 0b00_01000100 /* 'D' */
          && (*(Int64*)(s.pCurrent + s.iOfs + 1) ^ 0x0049004D00440041 /* 'ADMI' */
            | *(Int64*)(s.pCurrent + s.iOfs + 5) ^ 0x00410044002D004E /* 'N-DA' */
            | *(UInt32*)(s.pCurrent + s.iOfs + 9) ^ 0x00410054 /* 'TA' */) == 0 && s.HasChars(11))
        {
          s.iOfs += 11;
          x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.DoFromXml(s, out Boolean ADMIN_DATAScanEnd);
          if (ADMIN_DATAScanEnd)
          {
            s.ScanLength(13);
            if ((*(UInt32*)(s.pCurrent + s.iOfs) ^ 0x002F003C /* '</' */
              | *(Int64*)(s.pCurrent + s.iOfs + 2) ^ 0x0049004D00440041 /* 'ADMI' */
              | *(Int64*)(s.pCurrent + s.iOfs + 6) ^ 0x00410044002D004E /* 'N-DA' */
              | *(UInt32*)(s.pCurrent + s.iOfs + 10) ^ 0x00410054 /* 'TA' */) != 0) s.ScanEndTagCurrentElementMismatch("ADMIN-DATA");
            s.iOfs += 12;
            if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111110 /* '>' */) s.iOfs++;
            else s.ScanEndTagRest();
          }
        }
        s.iIndent--;

        #endregion ADMIN-DATA

        #region INTRODUCTION
        
        s.ScanWhiteSpace();
        s.sElementPath[++s.iIndent] = "INTRODUCTION";
        s.ScanLength(1 + 13);
        // 'INTRODUCTION' is exactly three 64-bit reads after the '<'.
        if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111100 /* '<' */ && *(UInt16*)(s.pCurrent + s.iOfs + 2) == 0b00_01001110 /* 'N' */
          && (*(Int64*)(s.pCurrent + s.iOfs + 1) ^ 0x00520054004E0049 /* 'INTR' */
            | *(Int64*)(s.pCurrent + s.iOfs + 5) ^ 0x004300550044004F /* 'ODUC' */
            | *(Int64*)(s.pCurrent + s.iOfs + 9) ^ 0x004E004F00490054 /* 'TION' */) == 0 && s.HasChars(13))
        {
          s.iOfs += 13;
          x.m_INTRODUCTION = DOCUMENTATION_BLOCK.DoFromXml(s, out Boolean INTRODUCTIONScanEnd);
          if (INTRODUCTIONScanEnd)
          {
            s.ScanLength(15);
            if ((*(UInt32*)(s.pCurrent + s.iOfs) ^ 0x002F003C /* '</' */
              | *(Int64*)(s.pCurrent + s.iOfs + 2) ^ 0x00520054004E0049 /* 'INTR' */
              | *(Int64*)(s.pCurrent + s.iOfs + 6) ^ 0x004300550044004F /* 'ODUC' */
              | *(Int64*)(s.pCurrent + s.iOfs + 10) ^ 0x004E004F00490054 /* 'TION' */) != 0) s.ScanEndTagCurrentElementMismatch("INTRODUCTION");
            s.iOfs += 14;
            if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111110 /* '>' */) s.iOfs++;
            else s.ScanEndTagRest();
          }
        }
        s.iIndent--;

        #endregion INTRODUCTION

        #region ANNOTATIONS
        
        s.ScanWhiteSpace();
        s.sElementPath[++s.iIndent] = "ANNOTATIONS";
        s.ScanLength(1 + 12);
        // The 11-char name is split into 4+4+2+1 chars, which is why the last part is a 16-bit
        // read.
        if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111100 /* '<' */ && *(UInt16*)(s.pCurrent + s.iOfs + 2) == 0b00_01001110 /* 'N' */
          && (*(Int64*)(s.pCurrent + s.iOfs + 1) ^ 0x004F004E004E0041 /* 'ANNO' */
            | *(Int64*)(s.pCurrent + s.iOfs + 5) ^ 0x0049005400410054 /* 'TATI' */
            | *(UInt32*)(s.pCurrent + s.iOfs + 9) ^ 0x004E004F /* 'ON' */
            | *(UInt16*)(s.pCurrent + s.iOfs + 11) ^ 0b00_01010011 /* 'S' */) == 0 && s.HasChars(12))
        {
          s.iOfs += 12;
          x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.DoFromXml(s, out Boolean ANNOTATIONSScanEnd);
          if (ANNOTATIONSScanEnd)
          {
            s.ScanLength(14);
            if ((*(UInt32*)(s.pCurrent + s.iOfs) ^ 0x002F003C /* '</' */
              | *(Int64*)(s.pCurrent + s.iOfs + 2) ^ 0x004F004E004E0041 /* 'ANNO' */
              | *(Int64*)(s.pCurrent + s.iOfs + 6) ^ 0x0049005400410054 /* 'TATI' */
              | *(UInt32*)(s.pCurrent + s.iOfs + 10) ^ 0x004E004F /* 'ON' */
              | *(UInt16*)(s.pCurrent + s.iOfs + 12) ^ 0b00_01010011 /* 'S' */) != 0) s.ScanEndTagCurrentElementMismatch("ANNOTATIONS");
            s.iOfs += 13;
            if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111110 /* '>' */) s.iOfs++;
            else s.ScanEndTagRest();
          }
        }
        s.iIndent--;

        #endregion ANNOTATIONS

        #region IS-PRIVATE
        
        s.ScanWhiteSpace();
        s.sElementPath[++s.iIndent] = "IS-PRIVATE";
        s.ScanLength(1 + 11);
        // Same start-tag test as the other children, with 'S' at offset 2 as the filter char.
        if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111100 /* '<' */ && *(UInt16*)(s.pCurrent + s.iOfs + 2) == 0b00_01010011 /* 'S' */
          && (*(Int64*)(s.pCurrent + s.iOfs + 1) ^ 0x0050002D00530049 /* 'IS-P' */
            | *(Int64*)(s.pCurrent + s.iOfs + 5) ^ 0x0041005600490052 /* 'RIVA' */
            | *(UInt32*)(s.pCurrent + s.iOfs + 9) ^ 0x00450054 /* 'TE' */) == 0 && s.HasChars(11))
        {
          s.iOfs += 11;
          x.m_IS_PRIVATE = BOOLEAN.DoFromXml(s, out Boolean IS_PRIVATEScanEnd);
          if (IS_PRIVATEScanEnd)
          {
            s.ScanLength(13);
            if ((*(UInt32*)(s.pCurrent + s.iOfs) ^ 0x002F003C /* '</' */
              | *(Int64*)(s.pCurrent + s.iOfs + 2) ^ 0x0050002D00530049 /* 'IS-P' */
              | *(Int64*)(s.pCurrent + s.iOfs + 6) ^ 0x0041005600490052 /* 'RIVA' */
              | *(UInt32*)(s.pCurrent + s.iOfs + 10) ^ 0x00450054 /* 'TE' */) != 0) s.ScanEndTagCurrentElementMismatch("IS-PRIVATE");
            s.iOfs += 12;
            if (*(UInt16*)(s.pCurrent + s.iOfs) == 0b00_00111110 /* '>' */) s.iOfs++;
            else s.ScanEndTagRest();
          }
        }
        s.iIndent--;

        #endregion IS-PRIVATE
        // Leaves the offset at this element's closing tag, which DoFromXml does not consume; the
        // caller checks it.
        s.ScanWhiteSpace();
      }
      else s.ScanWhiteSpace();

      // Children absent from the input stay null, which ToXml in turn treats as not written.
      return x;
    }
    #endregion fromXML
  }
}
