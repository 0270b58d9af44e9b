/*
 * Reads and writes one CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS XML element with eight optional
 * child values and two optional string attributes, S and T. ToXml writes the start tag and
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps the text
 * in a scanner and hands it to bvw, which reads the attributes and then tries each child once, in
 * that same order, by comparing raw characters at the scanner position. A null field means the
 * child is absent, both when writing and after reading. The scanner position and its scStack are
 * shared by bvw and the child readers it calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS;
using ValreRex.Xml.Helper;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace ValreRex.ASLL
{
  public partial class CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS : ARObjectBase
  {

    #region Attributes
    /// <summary>
    /// Every child field may be null: ToXml writes only the non-null ones, and bvw leaves a field
    /// null when its element is not found in its slot.
    /// </summary>
    protected CAN_CONTROLLER_FD_CONFIGURATION m_CAN_CONTROLLER_FD_ATTRIBUTES; 
    protected CAN_CONTROLLER_FD_CONFIGURATION_REQUIREMENTS m_CAN_CONTROLLER_FD_REQUIREMENTS; 
    /// <summary>
    /// The INTEGER and FLOAT fields are written through their own ToXml, with the element name and
    /// the declared type name passed in by this class.
    /// </summary>
    protected INTEGER m_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT; 
    protected FLOAT m_MAX_SAMPLE_POINT; 
    protected FLOAT m_MAX_SYNC_JUMP_WIDTH; 
    protected INTEGER m_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT; 
    protected FLOAT m_MIN_SAMPLE_POINT; 
    protected FLOAT m_MIN_SYNC_JUMP_WIDTH; 
    #endregion Attributes 



    #region Properties 
    public CAN_CONTROLLER_FD_CONFIGURATION CAN_CONTROLLER_FD_ATTRIBUTES { get { return m_CAN_CONTROLLER_FD_ATTRIBUTES; } set { m_CAN_CONTROLLER_FD_ATTRIBUTES = value; } }
    public CAN_CONTROLLER_FD_CONFIGURATION_REQUIREMENTS CAN_CONTROLLER_FD_REQUIREMENTS { get { return m_CAN_CONTROLLER_FD_REQUIREMENTS; } set { m_CAN_CONTROLLER_FD_REQUIREMENTS = value; } }
    public INTEGER MAX_NUMBER_OF_TIME_QUANTA_PER_BIT { get { return m_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT; } set { m_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT = value; } }
    public FLOAT MAX_SAMPLE_POINT { get { return m_MAX_SAMPLE_POINT; } set { m_MAX_SAMPLE_POINT = value; } }
    public FLOAT MAX_SYNC_JUMP_WIDTH { get { return m_MAX_SYNC_JUMP_WIDTH; } set { m_MAX_SYNC_JUMP_WIDTH = value; } }
    public INTEGER MIN_NUMBER_OF_TIME_QUANTA_PER_BIT { get { return m_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT; } set { m_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT = value; } }
    public FLOAT MIN_SAMPLE_POINT { get { return m_MIN_SAMPLE_POINT; } set { m_MIN_SAMPLE_POINT = value; } }
    public FLOAT MIN_SYNC_JUMP_WIDTH { get { return m_MIN_SYNC_JUMP_WIDTH; } set { m_MIN_SYNC_JUMP_WIDTH = value; } }
    #endregion Properties 

    #pragma warning disable CA1062

    #region ToXml

    /// <summary>
    /// Public entry for writing; it adds a CRLF after the end tag, which the internal writer does
    /// not.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The internal writer produces only the element itself, from '<' to the final '>'.
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.WriteString("\r\n");
    }

    /// <summary>
    /// The sType argument is the type the caller expects for this slot; this class compares it with
    /// its own type name to decide whether an xsi:type attribute is needed.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size hint for the start tag only, with each attribute character counted as 8. Example: a
      // 10-char tag and no S or T give 5+10+5+0+5+0+41+12 = 78; with a 3-char S it is 78 + 24 =
      // 102.
      int lSize = 5 + sTag.Length + 5 
                + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 41 
                + 12;
      sbXml.Reserve((uint)lSize);
      sbXml.WriteChar('<');
      sbXml.WriteString(sTag);
      // The xsi:type attribute is written only when the expected type differs, so a parent that
      // declares this exact type gets a tag without it.
      if (sType != "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS") sbXml.WriteString(" xsi:type=\"CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS\"");
      // S and T are written only when non-null and are XML-encoded, so an empty string still
      // yields an empty attribute.
      if (m_S != null)
      {
        sbXml.WriteString(" S=\"");
        sbXml.WriteStringXmlEncode(m_S);
        sbXml.WriteChar('"');
      }
      if (m_T != null) 
      {
        sbXml.WriteString(" T=\"");
        sbXml.WriteStringXmlEncode(m_T);
        sbXml.WriteChar('"');
      }
      // The start tag is always closed with '>' and a line break, never self-closed, even when
      // every child is null.
      sbXml.WriteString(">\r\n");
      // The children are written in the same fixed order in which bvw looks for them; changing the
      // order here without changing it there would make read-back lose fields.
      if (m_CAN_CONTROLLER_FD_ATTRIBUTES != null) m_CAN_CONTROLLER_FD_ATTRIBUTES.ToXml(sbXml, "CAN-CONTROLLER-FD-ATTRIBUTES", "CAN-CONTROLLER-FD-CONFIGURATION");
      if (m_CAN_CONTROLLER_FD_REQUIREMENTS != null) m_CAN_CONTROLLER_FD_REQUIREMENTS.ToXml(sbXml, "CAN-CONTROLLER-FD-REQUIREMENTS", "CAN-CONTROLLER-FD-CONFIGURATION-REQUIREMENTS");
      if (m_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT != null) m_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT.ToXml(sbXml, "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT", "INTEGER");
      if (m_MAX_SAMPLE_POINT != null) m_MAX_SAMPLE_POINT.ToXml(sbXml, "MAX-SAMPLE-POINT", "FLOAT");
      if (m_MAX_SYNC_JUMP_WIDTH != null) m_MAX_SYNC_JUMP_WIDTH.ToXml(sbXml, "MAX-SYNC-JUMP-WIDTH", "FLOAT");
      if (m_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT != null) m_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT.ToXml(sbXml, "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT", "INTEGER");
      if (m_MIN_SAMPLE_POINT != null) m_MIN_SAMPLE_POINT.ToXml(sbXml, "MIN-SAMPLE-POINT", "FLOAT");
      if (m_MIN_SYNC_JUMP_WIDTH != null) m_MIN_SYNC_JUMP_WIDTH.ToXml(sbXml, "MIN-SYNC-JUMP-WIDTH", "FLOAT");
      // The end tag repeats sTag exactly, so a custom tag name round-trips.
      sbXml.WriteString("</"); sbXml.WriteString(sTag); sbXml.WriteChar('>');
    }

    #endregion ToXml 

    #region FromXml

    /// <summary>
    /// Parses a string that holds one such element and returns a new instance; fields whose
    /// elements are absent stay null.
    /// </summary>
    public static CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The scanner is disposed by the using block even when parsing throws.
      using (XmlScanner s = new XmlScanner(sXml, "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS", false))
      {
        // The end-tag flag is discarded here, because nothing follows the root element.
        return bvw(s, out _);
      }
    }

    /// <summary>
    /// Expects the scanner to be just past the element name, inside the start tag. It returns with
    /// the position after the last matched child and whitespace. The element's own end tag is left
    /// for the caller, and bScanEndTag tells the caller whether one follows.
    /// </summary>
    internal static unsafe CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS bvw(XmlScanner s, out bool bScanEndTag)
    {
      // A fresh instance, so any child that is not matched stays null.
      CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS sValue = new CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS();

      // These flags let a repeated S or T attribute throw instead of silently overwriting the
      // first value.
      bool bscDone_S = false;
      bool bscDone_T = false;

      // Attribute loop: each pass reads one attribute, skips an unknown one, or stops at '>' or
      // '/>'.
      while (true)
      {
        s.SkipWhiteSpace();
        s.Reserve(2);
        s.currTagName = "S";
        // Raw compare of the next two characters with a fixed constant; a match means the S
        // attribute, and the position moves past those two characters before the value is read.
        if (*(uint*)(s.pDataChar + s.p) == 3997779u)
        {
          s.p += 2;
          // A duplicate is rejected with TagTwice and the current error line.
          if (bscDone_S) throw new XmlScanException(Error.TagTwice, "S", s.errLine);
          sValue.m_S = s.ScanStringWithEncoding();
          bscDone_S = true;
          continue;
        }
        s.currTagName = "T";
        if (*(uint*)(s.pDataChar + s.p) == 3997780u)
        {
          s.p += 2;
          if (bscDone_T) throw new XmlScanException(Error.TagTwice, "T", s.errLine);
          sValue.m_T = s.ScanStringWithEncoding();
          bscDone_T = true;
          continue;
        }
        // The loop stops only at the end of the start tag; the position is left on '>' or '/'.
        if (s.pDataChar[s.p] == '>' || (s.pDataChar[s.p] == '/' && s.pDataChar[s.p + 1] == '>')) break;
        // Any other attribute is skipped without being stored.
        s.SkipAttribute();
      }
      // From here on no attribute is being read, so currTagName is cleared.
      s.currTagName = null;
      bScanEndTag = true;
      // A plain '>' means content follows. Otherwise ScanEndTag handles the '/>' form, and its
      // result decides whether children are read.
      if (s.pDataChar[s.p] == '>') s.p++;
      else bScanEndTag = s.ScanEndTag();
      // Each child slot below is tried exactly once, in a fixed order. A child that appears out of
      // this order fails its own slot and is not tried again, so its field stays null.
      if (bScanEndTag)
      {
        s.SkipWhiteSpace();
        // The slot name is pushed for the duration of the slot and popped after it, matched or
        // not, so scPtr is the same before and after every slot.
        s.scStack[++s.scPtr] = "CAN-CONTROLLER-FD-ATTRIBUTES";
        // Reserve is asked for one character more than the farthest offset the check reads, which
        // is the IsEndHere offset.
        s.Reserve(30);
        // The single-character test at offset 6 rejects most non-matching tags cheaply before the
        // multi-word compare. Each difference is zero only on an exact match, so the OR of all of
        // them is zero only when every word matches.
        if (s.pDataChar[s.p] == '<' && s.pDataChar[s.p + 6] == 'O' && (((*(long*)(s.pDataChar + s.p + 1) - 12666708963688515L) | (*(long*)(s.pDataChar + s.p + 5) - 23644233056321603L) | (*(long*)(s.pDataChar + s.p + 9) - 21392424652701778L) | (*(long*)(s.pDataChar + s.p + 13) - 19703441648648261L) | (*(long*)(s.pDataChar + s.p + 17) - 23644177219518532L) | (*(long*)(s.pDataChar + s.p + 21) - 18577662000889940L) | (*(long*)(s.pDataChar + s.p + 25) - 23362719425232981L)) == 0) && s.IsEndHere(29))
        {
          s.p += 29;
          bool bChildEndTag;
          // The child reader continues from just past the tag name and reports through
          // bChildEndTag whether an end tag must be consumed here.
          sValue.m_CAN_CONTROLLER_FD_ATTRIBUTES = CAN_CONTROLLER_FD_CONFIGURATION.bvx(s, out bChildEndTag);
          // When the child reports no end tag, nothing more is consumed for this slot.
          if (bChildEndTag)
          {
            // This covers the end-tag compare plus the character read after the position is
            // advanced.
            s.Reserve(31);
            // The end-tag check reuses the start tag's constants, each read one character later,
            // behind a leading two-character compare; any mismatch calls EndTagExpected with the
            // slot name.
            if ((((long)*(uint*)(s.pDataChar + s.p) - 3080252) | (*(long*)(s.pDataChar + s.p + 2) - 12666708963688515L) | (*(long*)(s.pDataChar + s.p + 6) - 23644233056321603L) | (*(long*)(s.pDataChar + s.p + 10) - 21392424652701778L) | (*(long*)(s.pDataChar + s.p + 14) - 19703441648648261L) | (*(long*)(s.pDataChar + s.p + 18) - 23644177219518532L) | (*(long*)(s.pDataChar + s.p + 22) - 18577662000889940L) | (*(long*)(s.pDataChar + s.p + 26) - 23362719425232981L)) != 0)
              s.EndTagExpected("CAN-CONTROLLER-FD-ATTRIBUTES");
            // The position moves past the compared end-tag characters; a '>' there is consumed
            // directly, and anything else is passed to SkipToTagEnd.
            s.p += 30;
            if (s.pDataChar[s.p] == '>') s.p++;
            else s.SkipToTagEnd();
          }
        }
        // The slot is popped whether or not its child was found.
        s.scPtr--;

        s.SkipWhiteSpace();
        s.scStack[++s.scPtr] = "CAN-CONTROLLER-FD-REQUIREMENTS";
        s.Reserve(32);
        // Same pattern as the slot above. The last word is read as a uint rather than a long
        // because the name length leaves two characters to compare.
        if (s.pDataChar[s.p] == '<' && s.pDataChar[s.p + 6] == 'O' && (((*(long*)(s.pDataChar + s.p + 1) - 12666708963688515L) | (*(long*)(s.pDataChar + s.p + 5) - 23644233056321603L) | (*(long*)(s.pDataChar + s.p + 9) - 21392424652701778L) | (*(long*)(s.pDataChar + s.p + 13) - 19703441648648261L) | (*(long*)(s.pDataChar + s.p + 17) - 19422125583302724L) | (*(long*)(s.pDataChar + s.p + 21) - 23081261628457041L) | (*(long*)(s.pDataChar + s.p + 25) - 21955344541220933L) | ((long)*(uint*)(s.pDataChar + s.p + 29) - 5439572)) == 0) && s.IsEndHere(31))
        {
          s.p += 31;
          bool bChildEndTag;
          sValue.m_CAN_CONTROLLER_FD_REQUIREMENTS = CAN_CONTROLLER_FD_CONFIGURATION_REQUIREMENTS.bvy(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(33);
            if ((((long)*(uint*)(s.pDataChar + s.p) - 3080252) | (*(long*)(s.pDataChar + s.p + 2) - 12666708963688515L) | (*(long*)(s.pDataChar + s.p + 6) - 23644233056321603L) | (*(long*)(s.pDataChar + s.p + 10) - 21392424652701778L) | (*(long*)(s.pDataChar + s.p + 14) - 19703441648648261L) | (*(long*)(s.pDataChar + s.p + 18) - 19422125583302724L) | (*(long*)(s.pDataChar + s.p + 22) - 23081261628457041L) | (*(long*)(s.pDataChar + s.p + 26) - 21955344541220933L) | ((long)*(uint*)(s.pDataChar + s.p + 30) - 5439572)) != 0)
              s.EndTagExpected("CAN-CONTROLLER-FD-REQUIREMENTS");
            s.p += 32;
            if (s.pDataChar[s.p] == '>') s.p++;
            else s.SkipToTagEnd();
          }
        }
        s.scPtr--;

        s.SkipWhiteSpace();
        // From this slot on, the values are INTEGER or FLOAT, and their readers are called the
        // same way as the nested element readers above.
        s.scStack[++s.scPtr] = "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT";
        s.Reserve(35);
        if (s.pDataChar[s.p] == '<' && s.pDataChar[s.p + 6] == 'U' && (((*(long*)(s.pDataChar + s.p + 1) - 12666751913361485L) | (*(long*)(s.pDataChar + s.p + 5) - 18577679180955726L) | (*(long*)(s.pDataChar + s.p + 9) - 22236716439044165L) | (*(long*)(s.pDataChar + s.p + 13) - 20548034080079942L) | (*(long*)(s.pDataChar + s.p + 17) - 22799666391613517L) | (*(long*)(s.pDataChar + s.p + 21) - 23644233055404117L) | (*(long*)(s.pDataChar + s.p + 25) - 19422116993368129L) | (*(long*)(s.pDataChar + s.p + 29) - 20547956770668626L) | ((long)*(ushort*)(s.pDataChar + s.p + 33) - 84)) == 0) && s.IsEndHere(34))
        {
          s.p += 34;
          bool bChildEndTag;
          // A missing element leaves the INTEGER null rather than zero.
          sValue.m_MAX_NUMBER_OF_TIME_QUANTA_PER_BIT = INTEGER.obl(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(36);
            if ((((long)*(uint*)(s.pDataChar + s.p) - 3080252) | (*(long*)(s.pDataChar + s.p + 2) - 12666751913361485L) | (*(long*)(s.pDataChar + s.p + 6) - 18577679180955726L) | (*(long*)(s.pDataChar + s.p + 10) - 22236716439044165L) | (*(long*)(s.pDataChar + s.p + 14) - 20548034080079942L) | (*(long*)(s.pDataChar + s.p + 18) - 22799666391613517L) | (*(long*)(s.pDataChar + s.p + 22) - 23644233055404117L) | (*(long*)(s.pDataChar + s.p + 26) - 19422116993368129L) | (*(long*)(s.pDataChar + s.p + 30) - 20547956770668626L) | ((long)*(ushort*)(s.pDataChar + s.p + 34) - 84)) != 0)
              s.EndTagExpected("MAX-NUMBER-OF-TIME-QUANTA-PER-BIT");
            s.p += 35;
            if (s.pDataChar[s.p] == '>') s.p++;
            else s.SkipToTagEnd();
          }
        }
        s.scPtr--;

        s.SkipWhiteSpace();
        s.scStack[++s.scPtr] = "MAX-SAMPLE-POINT";
        s.Reserve(18);
        // This slot and the MIN-SAMPLE-POINT slot differ only in the first compared word, so the
        // two tags are told apart by that word alone.
        if (s.pDataChar[s.p] == '<' && s.pDataChar[s.p + 6] == 'A' && (((*(long*)(s.pDataChar + s.p + 1) - 12666751913361485L) | (*(long*)(s.pDataChar + s.p + 5) - 22518328853594195L) | (*(long*)(s.pDataChar + s.p + 9) - 22518191414902860L) | (*(long*)(s.pDataChar + s.p + 13) - 23644233055928399L)) == 0) && s.IsEndHere(17))
        {
          s.p += 17;
          bool bChildEndTag;
          // The same FLOAT reader serves all four FLOAT slots; the field it fills is chosen by
          // which slot matched.
          sValue.m_MAX_SAMPLE_POINT = FLOAT.oan(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(19);
            if ((((long)*(uint*)(s.pDataChar + s.p) - 3080252) | (*(long*)(s.pDataChar + s.p + 2) - 12666751913361485L) | (*(long*)(s.pDataChar + s.p + 6) - 22518328853594195L) | (*(long*)(s.pDataChar + s.p + 10) - 22518191414902860L) | (*(long*)(s.pDataChar + s.p + 14) - 23644233055928399L)) != 0)
              s.EndTagExpected("MAX-SAMPLE-POINT");
            s.p += 18;
            if (s.pDataChar[s.p] == '>') s.p++;
            else s.SkipToTagEnd();
          }
        }
        s.scPtr--;

        s.SkipWhiteSpace();
        s.scStack[++s.scPtr] = "MAX-SYNC-JUMP-WIDTH";
        s.Reserve(21);
        if (s.pDataChar[s.p] == '<' && s.pDataChar[s.p + 6] == 'Y' && (((*(long*)(s.pDataChar + s.p + 1) - 12666751913361485L) | (*(long*)(s.pDataChar + s.p + 5) - 18859158452895827L) | (*(long*)(s.pDataChar + s.p + 9) - 21673938283790381L) | (*(long*)(s.pDataChar + s.p + 13) - 20548046964981840L) | ((long)*(uint*)(s.pDataChar + s.p + 17) - 5505092) | ((long)*(ushort*)(s.pDataChar + s.p + 19) - 72)) == 0) && s.IsEndHere(20))
        {
          s.p += 20;
          bool bChildEndTag;
          sValue.m_MAX_SYNC_JUMP_WIDTH = FLOAT.oan(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(22);
            if ((((long)*(uint*)(s.pDataChar + s.p) - 3080252) | (*(long*)(s.pDataChar + s.p + 2) - 12666751913361485L) | (*(long*)(s.pDataChar + s.p + 6) - 18859158452895827L) | (*(long*)(s.pDataChar + s.p + 10) - 21673938283790381L) | (*(long*)(s.pDataChar + s.p + 14) - 20548046964981840L) | ((long)*(uint*)(s.pDataChar + s.p + 18) - 5505092) | ((long)*(ushort*)(s.pDataChar + s.p + 20) - 72)) != 0)
              s.EndTagExpected("MAX-SYNC-JUMP-WIDTH");
            s.p += 21;
            if (s.pDataChar[s.p] == '>') s.p++;
            else s.SkipToTagEnd();
          }
        }
        s.scPtr--;

        s.SkipWhiteSpace();
        s.scStack[++s.scPtr] = "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT";
        s.Reserve(35);
        // The MIN slots come after all MAX slots. Input that puts a MIN element before a MAX
        // element therefore loses that MAX value.
        if (s.pDataChar[s.p] == '<' && s.pDataChar[s.p + 6] == 'U' && (((*(long*)(s.pDataChar + s.p + 1) - 12666708964212813L) | (*(long*)(s.pDataChar + s.p + 5) - 18577679180955726L) | (*(long*)(s.pDataChar + s.p + 9) - 22236716439044165L) | (*(long*)(s.pDataChar + s.p + 13) - 20548034080079942L) | (*(long*)(s.pDataChar + s.p + 17) - 22799666391613517L) | (*(long*)(s.pDataChar + s.p + 21) - 23644233055404117L) | (*(long*)(s.pDataChar + s.p + 25) - 19422116993368129L) | (*(long*)(s.pDataChar + s.p + 29) - 20547956770668626L) | ((long)*(ushort*)(s.pDataChar + s.p + 33) - 84)) == 0) && s.IsEndHere(34))
        {
          s.p += 34;
          bool bChildEndTag;
          sValue.m_MIN_NUMBER_OF_TIME_QUANTA_PER_BIT = INTEGER.obl(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(36);
            if ((((long)*(uint*)(s.pDataChar + s.p) - 3080252) | (*(long*)(s.pDataChar + s.p + 2) - 12666708964212813L) | (*(long*)(s.pDataChar + s.p + 6) - 18577679180955726L) | (*(long*)(s.pDataChar + s.p + 10) - 22236716439044165L) | (*(long*)(s.pDataChar + s.p + 14) - 20548034080079942L) | (*(long*)(s.pDataChar + s.p + 18) - 22799666391613517L) | (*(long*)(s.pDataChar + s.p + 22) - 23644233055404117L) | (*(long*)(s.pDataChar + s.p + 26) - 19422116993368129L) | (*(long*)(s.pDataChar + s.p + 30) - 20547956770668626L) | ((long)*(ushort*)(s.pDataChar + s.p + 34) - 84)) != 0)
              s.EndTagExpected("MIN-NUMBER-OF-TIME-QUANTA-PER-BIT");
            s.p += 35;
            if (s.pDataChar[s.p] == '>') s.p++;
            else s.SkipToTagEnd();
          }
        }
        s.scPtr--;

        s.SkipWhiteSpace();
        s.scStack[++s.scPtr] = "MIN-SAMPLE-POINT";
        s.Reserve(18);
        if (s.pDataChar[s.p] == '<' && s.pDataChar[s.p + 6] == 'A' && (((*(long*)(s.pDataChar + s.p + 1) - 12666708964212813L) | (*(long*)(s.pDataChar + s.p + 5) - 22518328853594195L) | (*(long*)(s.pDataChar + s.p + 9) - 22518191414902860L) | (*(long*)(s.pDataChar + s.p + 13) - 23644233055928399L)) == 0) && s.IsEndHere(17))
        {
          s.p += 17;
          bool bChildEndTag;
          sValue.m_MIN_SAMPLE_POINT = FLOAT.oan(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(19);
            if ((((long)*(uint*)(s.pDataChar + s.p) - 3080252) | (*(long*)(s.pDataChar + s.p + 2) - 12666708964212813L) | (*(long*)(s.pDataChar + s.p + 6) - 22518328853594195L) | (*(long*)(s.pDataChar + s.p + 10) - 22518191414902860L) | (*(long*)(s.pDataChar + s.p + 14) - 23644233055928399L)) != 0)
              s.EndTagExpected("MIN-SAMPLE-POINT");
            s.p += 18;
            if (s.pDataChar[s.p] == '>') s.p++;
            else s.SkipToTagEnd();
          }
        }
        s.scPtr--;

        s.SkipWhiteSpace();
        s.scStack[++s.scPtr] = "MIN-SYNC-JUMP-WIDTH";
        s.Reserve(21);
        // Last slot: a mixed set of word widths covers the exact name length.
        if (s.pDataChar[s.p] == '<' && s.pDataChar[s.p + 6] == 'Y' && (((*(long*)(s.pDataChar + s.p + 1) - 12666708964212813L) | (*(long*)(s.pDataChar + s.p + 5) - 18859158452895827L) | (*(long*)(s.pDataChar + s.p + 9) - 21673938283790381L) | (*(long*)(s.pDataChar + s.p + 13) - 20548046964981840L) | ((long)*(uint*)(s.pDataChar + s.p + 17) - 5505092) | ((long)*(ushort*)(s.pDataChar + s.p + 19) - 72)) == 0) && s.IsEndHere(20))
        {
          s.p += 20;
          bool bChildEndTag;
          sValue.m_MIN_SYNC_JUMP_WIDTH = FLOAT.oan(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.Reserve(22);
            if ((((long)*(uint*)(s.pDataChar + s.p) - 3080252) | (*(long*)(s.pDataChar + s.p + 2) - 12666708964212813L) | (*(long*)(s.pDataChar + s.p + 6) - 18859158452895827L) | (*(long*)(s.pDataChar + s.p + 10) - 21673938283790381L) | (*(long*)(s.pDataChar + s.p + 14) - 20548046964981840L) | ((long)*(uint*)(s.pDataChar + s.p + 18) - 5505092) | ((long)*(ushort*)(s.pDataChar + s.p + 20) - 72)) != 0)
              s.EndTagExpected("MIN-SYNC-JUMP-WIDTH");
            s.p += 21;
            if (s.pDataChar[s.p] == '>') s.p++;
            else s.SkipToTagEnd();
          }
        }
        // After this pop, scPtr is back to the value it had on entry.
        s.scPtr--;
      }
      // Trailing whitespace is consumed, leaving the position at the next markup, normally this
      // element's end tag.
      s.SkipWhiteSpace();
      return sValue;
    }

    #endregion FromXml

    #pragma warning restore CA1062
  }

}
