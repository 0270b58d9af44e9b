/*
 * Writes and parses the CAN-GLOBAL-TIME-DOMAIN-PROPS element: a start tag with optional S and T
 * attributes, then up to five optional child elements in a fixed order. ToXml hands off to _ToXml,
 * which writes the start tag, lets each non-null child write itself, and then closes the tag.
 * FromXml opens an XmlScanner over the input text and passes it to _FromXml, which reads the
 * attributes and then tries each child slot in turn at the scanner's current position. Every child
 * parser shares that one scanner, so its position, nesting level and tag stack carry over from
 * call to call.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CanGlobalTimeDomainProps;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Specifies the propertes of this clusters global time master node domain.
  /// </summary>
  public partial class CAN_GLOBAL_TIME_DOMAIN_PROPS : ARObjectBase
  {
    /// <summary>
    /// Each child field stays null until it is set or parsed. _ToXml leaves out null children, and
    /// _FromXml leaves a field null when its element is absent or out of order.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    protected CAN_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS m_FUP_DATA_ID_LISTS;
    protected CAN_GLOBAL_TIME_DOMAIN_PROPSOFNS_DATA_ID_LISTS m_OFNS_DATA_ID_LISTS;
    protected CAN_GLOBAL_TIME_DOMAIN_PROPSOFS_DATA_ID_LISTS m_OFS_DATA_ID_LISTS;
    protected CAN_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS m_SYNC_DATA_ID_LISTS;

    public VARIATION_POINT VARIATION_POINT
    {
      #region [Getter/Setter]
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
      #endregion
    }

    /// <summary>
    /// The list of identifiers (Ids) selectable for the use in the FUP element of the CAN Transceiver Driver
    /// as specified in [1].
    /// </summary>
    public CAN_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS FUP_DATA_ID_LISTS
    {
      #region [Getter/Setter]
      get { return m_FUP_DATA_ID_LISTS; }
      set { m_FUP_DATA_ID_LISTS = value; }
      #endregion
    }

    /// <summary>
    /// The list of identifiers (Ids) selectable for the use in the OFNS element of the CAN Transceiver Driver
    /// as specified in [1].
    /// </summary>
    public CAN_GLOBAL_TIME_DOMAIN_PROPSOFNS_DATA_ID_LISTS OFNS_DATA_ID_LISTS
    {
      #region [Getter/Setter]
      get { return m_OFNS_DATA_ID_LISTS; }
      set { m_OFNS_DATA_ID_LISTS = value; }
      #endregion
    }

    /// <summary>
    /// The list of identifiers (Ids) selectable for the use in the OFS element of the CAN Transceiver Driver
    /// as specified in [1].
    /// </summary>
    public CAN_GLOBAL_TIME_DOMAIN_PROPSOFS_DATA_ID_LISTS OFS_DATA_ID_LISTS
    {
      #region [Getter/Setter]
      get { return m_OFS_DATA_ID_LISTS; }
      set { m_OFS_DATA_ID_LISTS = value; }
      #endregion
    }

    /// <summary>
    /// The list of identifiers (Ids) selectable for the use in the SYNC element of the CAN Transceiver Driver
    /// as specified in [1].
    /// </summary>
    public CAN_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS SYNC_DATA_ID_LISTS
    {
      #region [Getter/Setter]
      get { return m_SYNC_DATA_ID_LISTS; }
      set { m_SYNC_DATA_ID_LISTS = value; }
      #endregion
    }

    /// <summary>
    /// Writes the whole element through _ToXml and then a CR LF pair, so output that follows starts
    /// on a new line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,
                      string sTag,
                      string sType)
    {
      Guard.Check();

      _ToXml(sbXml, sTag, 
          sType);

      sbXml.Cat('\r', '\n');
    } // ToXml() 

    internal void _ToXml(XmlStreamWriter sbXml, string sTag,
                                            string sType)
    {
      // Rough buffer size for the start tag only, allowing 8 per attribute character. For example,
      // sTag "CAN-GLOBAL-TIME-DOMAIN-PROPS" (28), a null m_S and an m_T of length 2 give
      // 5+28+5+0+5+16+28+12 = 99. The children's output is not counted in this figure.
      var x = 5 + sTag.Length +  // <tag 
          5 + (m_S != null 
              ? m_S.Length * 8 
            : 0) +
          5 + (m_T != null 
              ? m_T.Length * 8 
            : 0) +
          28 + 12;

      sbXml.Reserve(Convert.ToUInt32(x));

      sbXml.Cat('<');

      // <tag
        sbXml.Cat(sTag);

        // xsi:type="ActualType"
        if (sType != "CAN-GLOBAL-TIME-DOMAIN-PROPS")
        {
          // The xsi:type attribute is written only when the type name the caller expects at this
          // position differs from this class's own element name.
          sbXml.Cat(" xsi:type=\"CAN-GLOBAL-TIME-DOMAIN-PROPS\"");
        }

        // S="..."
        if (m_S != null)
        {
          sbXml.Cat(" S=\"");
          // The attribute value goes through CatEscaped, while the fixed text around it is written
          // directly.
          sbXml.CatEscaped(m_S);
          sbXml.Cat('\"');
        }

        // T="..."
        if (m_T != null)
        {
          sbXml.Cat(" T=\"");
          sbXml.CatEscaped(m_T);
          sbXml.Cat('\"');
        }

      // The start tag is always closed with '>' and later matched by CatEndTag, even when no child
      // is written, so an empty object still gives a start/end pair.
      sbXml.Cat('>', '\r', '\n');

      // Children are written in the same order in which _FromXml looks for them. VARIATION_POINT
      // receives a tag and a type name, while the four list children receive only their tag name.
      if (m_VARIATION_POINT != null)
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

      if (m_FUP_DATA_ID_LISTS != null)
        m_FUP_DATA_ID_LISTS.ToXml(sbXml, 
            "FUP-DATA-ID-LISTS"
        );

      if (m_OFNS_DATA_ID_LISTS != null)
        m_OFNS_DATA_ID_LISTS.ToXml(sbXml, 
            "OFNS-DATA-ID-LISTS"
        );

      if (m_OFS_DATA_ID_LISTS != null)
        m_OFS_DATA_ID_LISTS.ToXml(sbXml, 
            "OFS-DATA-ID-LISTS"
        );

      if (m_SYNC_DATA_ID_LISTS != null)
        m_SYNC_DATA_ID_LISTS.ToXml(sbXml, 
            "SYNC-DATA-ID-LISTS"
        );

      // </tag>
      sbXml.CatEndTag(sTag);
    } // _ToXml() 

    /// <summary>
    /// Parses a full text whose root element is named CAN-GLOBAL-TIME-DOMAIN-PROPS. The using block
    /// disposes the scanner both on return and on an exception.
    /// </summary>
    public static CAN_GLOBAL_TIME_DOMAIN_PROPS FromXml(string sXml)
    {
      Guard.Check();

      using (var s = new XmlScanner(sXml, "CAN-GLOBAL-TIME-DOMAIN-PROPS", 
                   false))
      {
        bool bScanEndTag;
        // The end-tag flag is not used here.
        return _FromXml(s, out bScanEndTag);
      }
    } // FromXml()

    /// <summary>
    /// Begins with s just past the element name, at the attributes. It returns a new object and
    /// sets bScanEndTag to tell the caller whether a closing tag must still be matched, which is
    /// the same contract this method relies on when it calls each child's _FromXml.
    /// </summary>
    internal static unsafe CAN_GLOBAL_TIME_DOMAIN_PROPS _FromXml(XmlScanner s,
      out bool bScanEndTag)
    {
      var x = new CAN_GLOBAL_TIME_DOMAIN_PROPS();

      // These flags make a second S or a second T attribute throw an XmlScanException instead of
      // quietly overwriting the first value.
      var bOnceS = false;
      var bOnceT = false;

      // Each pass consumes one attribute, either S, T or an unknown one through SkipAttribute. The
      // loop is left only by the break below or by an exception.
      for (;;)
      {
        s.SkipWhitespace();
        // Two positions are reserved because the uint read below spans two 16-bit units. The
        // buffer is indexed at vCurrentP * 2 bytes, one 16-bit unit per position.
        s.Reserve(2);
        // S
        s.vCurrentAttrName = "S";
        // A single 32-bit compare tests two units at once against a constant. On a match both
        // units are consumed together before ReadAttrValue reads the value.
        if (*(uint*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 3997779)
        // S
        {
          s.vCurrentP += 2;
          if (bOnceS)
            throw new XmlScanException(Error.XST_InvalidAttrValue, "S", s.sInputUTF16);

          // m_S and m_T are assigned directly on the new object, so no setter runs.
          x.m_S = s.ReadAttrValue();

          bOnceS = true;
          continue;
        } // S

        // T
        s.vCurrentAttrName = "T";
        if (*(uint*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 3997780)
        // T
        {
          s.vCurrentP += 2;
          if (bOnceT)
            throw new XmlScanException(Error.XST_InvalidAttrValue, "T", s.sInputUTF16);

          x.m_T = s.ReadAttrValue();

          bOnceT = true;
          continue;
        } // T

        // The attribute list ends when the current unit, or the pair of the current and next
        // units, matches one of the terminating values. Anything else is treated as an unknown
        // attribute and skipped.
        if (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 62 ||
            (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 47 && *(ushort*)((byte*)s.vpUTF8p + (s.vCurrentP + 1) * 2) == 62))
          break;
        else
          s.SkipAttribute();
      } // attributes

      /////////////////////////
      //
      // In case there are no sub-elements.
      //

      s.vCurrentAttrName = null;
      // If the single terminating unit is seen, it is consumed and child elements follow.
      // Otherwise ScanStartTagEnd decides, and a false result skips every child slot, so the
      // object keeps only its attributes.
      bScanEndTag = true;
      if (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 62)
        s.vCurrentP++;
      else
        bScanEndTag = s.ScanStartTagEnd();

      ////////////////////////////////////////////////////
      //
      // Sub-elements.
      //
      //
      if (bScanEndTag)
      {
        #region "VARIATION_POINT"
        // Each slot pushes its expected tag name one level deeper in s.vTags and pops it
        // afterwards, whether or not the child matched, so vCurrentLevel is the same before and
        // after each block.
        s.SkipWhitespace();
        s.vTags[++s.vCurrentLevel] = "VARIATION-POINT";
        // This reserves 17 positions: the 16 units compared for the name plus the one at the
        // offset given to IsTagNameEnd.
        s.Reserve(17);

        // A cheap check on the first two units runs first. Then the differences of several wide
        // reads from constants are ORed together, and the result is zero only when every unit
        // matches. IsTagNameEnd(16) rejects a longer name that merely begins with the same units.
        if (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 60 && *(ushort*)((byte*)s.vpUTF8p + (s.vCurrentP + 1) * 2) == 86 &&
          ((*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 1) * 2) - 20548025491456086L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 5) * 2) - 22236836698259521L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 9) * 2) - 22236866760474702L) |
          (long)(*(uint*)((byte*)s.vpUTF8p + (s.vCurrentP + 13) * 2) - 5111881u) |
          (long)(uint)(*(ushort*)((byte*)s.vpUTF8p + (s.vCurrentP + 15) * 2) - 84)) == 0 &&
          s.IsTagNameEnd(16))
        // <VARIATION-POINT
        {
          // This moves past the 16 matched units so the child parser starts at its own attributes.
          s.vCurrentP += 16;
          bool bSubEndTag;
          x.m_VARIATION_POINT = VARIATION_POINT._FromXml(s, out bSubEndTag);
          // Only when the child reports that it still needs a closing tag is the 17-unit end-tag
          // name checked here. A mismatch throws through ThrowEndTagExpected.
          if (bSubEndTag)
          {
            s.Reserve(18);

            if (((long)(*(uint*)((byte*)s.vpUTF8p + s.vCurrentP * 2) - 3080252u) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 2) * 2) - 20548025491456086L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 6) * 2) - 22236836698259521L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 10) * 2) - 22236866760474702L) |
                (long)(*(uint*)((byte*)s.vpUTF8p + (s.vCurrentP + 14) * 2) - 5111881u) |
                (long)(uint)(*(ushort*)((byte*)s.vpUTF8p + (s.vCurrentP + 16) * 2) - 84)) != 0)
              // </VARIATION-POINT>
              s.ThrowEndTagExpected("VARIATION-POINT");

            // After the 17 matched units, the next unit is either the terminating value, which is
            // consumed, or SkipToTagEnd moves on to the end of the tag. Reserve(18) guaranteed
            // that this extra unit is available.
            s.vCurrentP += 17;
            if (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 62)
              s.vCurrentP++;
            else
              s.SkipToTagEnd();
          }
        }

        // The level is popped even when no VARIATION-POINT was present. A child at this position
        // that does not match stays unconsumed for the later slots.
        s.vCurrentLevel--;
        #endregion

        #region "FUP_DATA_ID_LISTS"
        // Same pattern with an 18-unit name. Reserve(19) covers the name plus the IsTagNameEnd
        // offset 18, and the end-tag check below reads 19 units.
        s.SkipWhitespace();
        s.vTags[++s.vCurrentLevel] = "FUP-DATA-ID-LISTS";
        s.Reserve(19);

        // The trailing ushort read at +17 makes 18 compared units, units 0 through 17.
        if (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 60 && *(ushort*)((byte*)s.vpUTF8p + (s.vCurrentP + 1) * 2) == 70 &&
          ((*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 1) * 2) - 12666717554933830L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 5) * 2) - 18296234267705412L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 9) * 2) - 12666666014539821L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 13) * 2) - 23644254530764876L) |
          (long)(uint)(*(ushort*)((byte*)s.vpUTF8p + (s.vCurrentP + 17) * 2) - 83)) == 0 &&
          s.IsTagNameEnd(18))
        // <FUP-DATA-ID-LISTS
        {
          s.vCurrentP += 18;
          bool bSubEndTag;
          x.m_FUP_DATA_ID_LISTS = CAN_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS._FromXml(s, out bSubEndTag);
          if (bSubEndTag)
          {
            s.Reserve(20);

            if (((long)(*(uint*)((byte*)s.vpUTF8p + s.vCurrentP * 2) - 3080252u) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 2) * 2) - 12666717554933830L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 6) * 2) - 18296234267705412L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 10) * 2) - 12666666014539821L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 14) * 2) - 23644254530764876L) |
                (long)(uint)(*(ushort*)((byte*)s.vpUTF8p + (s.vCurrentP + 18) * 2) - 83)) != 0)
              // </FUP-DATA-ID-LISTS>
              s.ThrowEndTagExpected("FUP-DATA-ID-LISTS");

            // This skips the 19 units matched for the end tag and then handles the closing unit as
            // in the VARIATION-POINT slot.
            s.vCurrentP += 19;
            if (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 62)
              s.vCurrentP++;
            else
              s.SkipToTagEnd();
          }
        }

        s.vCurrentLevel--;
        #endregion

        #region "OFNS_DATA_ID_LISTS"
        // Here the name is 19 units, so Reserve(20) and IsTagNameEnd(19) apply. The last compare
        // is a uint at +17 that covers units 17 and 18.
        s.SkipWhitespace();
        s.vTags[++s.vCurrentLevel] = "OFNS-DATA-ID-LISTS";
        s.Reserve(20);

        if (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 60 && *(ushort*)((byte*)s.vpUTF8p + (s.vCurrentP + 1) * 2) == 79 &&
          ((*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 1) * 2) - 23362758079021135L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 5) * 2) - 23644177221025837L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 9) * 2) - 19140611951886401L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 13) * 2) - 23362736604577837L) |
          (long)(*(uint*)((byte*)s.vpUTF8p + (s.vCurrentP + 17) * 2) - 5439572u)) == 0 &&
          s.IsTagNameEnd(19))
        // <OFNS-DATA-ID-LISTS
        {
          s.vCurrentP += 19;
          bool bSubEndTag;
          x.m_OFNS_DATA_ID_LISTS = CAN_GLOBAL_TIME_DOMAIN_PROPSOFNS_DATA_ID_LISTS._FromXml(s, out bSubEndTag);
          if (bSubEndTag)
          {
            s.Reserve(21);

            if (((long)(*(uint*)((byte*)s.vpUTF8p + s.vCurrentP * 2) - 3080252u) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 2) * 2) - 23362758079021135L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 6) * 2) - 23644177221025837L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 10) * 2) - 19140611951886401L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 14) * 2) - 23362736604577837L) |
                (long)(*(uint*)((byte*)s.vpUTF8p + (s.vCurrentP + 18) * 2) - 5439572u)) != 0)
              // </OFNS-DATA-ID-LISTS>
              s.ThrowEndTagExpected("OFNS-DATA-ID-LISTS");

            // 20 end-tag units are consumed, within the Reserve(21) made above.
            s.vCurrentP += 20;
            if (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 62)
              s.vCurrentP++;
            else
              s.SkipToTagEnd();
          }
        }

        s.vCurrentLevel--;
        #endregion

        #region "OFS_DATA_ID_LISTS"
        // This slot uses the same lengths as FUP-DATA-ID-LISTS, and only the first wide compare
        // constant is different.
        s.SkipWhitespace();
        s.vTags[++s.vCurrentLevel] = "OFS-DATA-ID-LISTS";
        // As in every slot, this Reserve comes before any pointer read, so the unsafe reads stay
        // inside the reserved range.
        s.Reserve(19);

        if (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 60 && *(ushort*)((byte*)s.vpUTF8p + (s.vCurrentP + 1) * 2) == 79 &&
          ((*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 1) * 2) - 12666730438852687L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 5) * 2) - 18296234267705412L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 9) * 2) - 12666666014539821L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 13) * 2) - 23644254530764876L) |
          (long)(uint)(*(ushort*)((byte*)s.vpUTF8p + (s.vCurrentP + 17) * 2) - 83)) == 0 &&
          s.IsTagNameEnd(18))
        // <OFS-DATA-ID-LISTS
        {
          s.vCurrentP += 18;
          bool bSubEndTag;
          x.m_OFS_DATA_ID_LISTS = CAN_GLOBAL_TIME_DOMAIN_PROPSOFS_DATA_ID_LISTS._FromXml(s, out bSubEndTag);
          if (bSubEndTag)
          {
            s.Reserve(20);

            if (((long)(*(uint*)((byte*)s.vpUTF8p + s.vCurrentP * 2) - 3080252u) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 2) * 2) - 12666730438852687L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 6) * 2) - 18296234267705412L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 10) * 2) - 12666666014539821L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 14) * 2) - 23644254530764876L) |
                (long)(uint)(*(ushort*)((byte*)s.vpUTF8p + (s.vCurrentP + 18) * 2) - 83)) != 0)
              // </OFS-DATA-ID-LISTS>
              s.ThrowEndTagExpected("OFS-DATA-ID-LISTS");

            s.vCurrentP += 19;
            if (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 62)
              s.vCurrentP++;
            else
              s.SkipToTagEnd();
          }
        }

        s.vCurrentLevel--;
        #endregion

        #region "SYNC_DATA_ID_LISTS"
        // This slot uses the same lengths as OFNS-DATA-ID-LISTS, with a different first unit and
        // first wide constant.
        s.SkipWhitespace();
        s.vTags[++s.vCurrentLevel] = "SYNC-DATA-ID-LISTS";
        s.Reserve(20);

        if (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 60 && *(ushort*)((byte*)s.vpUTF8p + (s.vCurrentP + 1) * 2) == 83 &&
          ((*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 1) * 2) - 18859158452895827L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 5) * 2) - 23644177221025837L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 9) * 2) - 19140611951886401L) |
          (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 13) * 2) - 23362736604577837L) |
          (long)(*(uint*)((byte*)s.vpUTF8p + (s.vCurrentP + 17) * 2) - 5439572u)) == 0 &&
          s.IsTagNameEnd(19))
        // <SYNC-DATA-ID-LISTS
        {
          s.vCurrentP += 19;
          bool bSubEndTag;
          // Out of the five slots this is the last, so anything other than whitespace that remains
          // after it is left at s's position for the caller.
          x.m_SYNC_DATA_ID_LISTS = CAN_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS._FromXml(s, out bSubEndTag);
          if (bSubEndTag)
          {
            s.Reserve(21);

            if (((long)(*(uint*)((byte*)s.vpUTF8p + s.vCurrentP * 2) - 3080252u) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 2) * 2) - 18859158452895827L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 6) * 2) - 23644177221025837L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 10) * 2) - 19140611951886401L) |
                (*(long*)((byte*)s.vpUTF8p + (s.vCurrentP + 14) * 2) - 23362736604577837L) |
                (long)(*(uint*)((byte*)s.vpUTF8p + (s.vCurrentP + 18) * 2) - 5439572u)) != 0)
              // </SYNC-DATA-ID-LISTS>
              s.ThrowEndTagExpected("SYNC-DATA-ID-LISTS");

            s.vCurrentP += 20;
            if (*(ushort*)((byte*)s.vpUTF8p + s.vCurrentP * 2) == 62)
              s.vCurrentP++;
            else
              s.SkipToTagEnd();
          }
        }

        s.vCurrentLevel--;
        #endregion

        // Whitespace after the last child is skipped, so the caller's end-tag check starts on a
        // non-blank unit.
        s.SkipWhitespace();
      }
      else
      {
        // Even when ScanStartTagEnd reported no content, trailing whitespace is consumed so that
        // both paths leave the scanner in the same state.
        s.SkipWhitespace();
      }

      // Only S and T and the children that were found are filled in on the returned object.
      return x;
    } // _FromXml()
  } // CAN_GLOBAL_TIME_DOMAIN_PROPS
}
