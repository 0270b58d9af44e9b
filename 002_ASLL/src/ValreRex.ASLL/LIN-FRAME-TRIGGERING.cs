/*
 * Serializes one LIN frame triggering record to XML and parses it back into a new instance. ToXml
 * writes the start tag, an optional xsi:type marker and the S, T and UUID attributes, then up to
 * fourteen child elements in a fixed order. FromXml and __FromXml read that same layout with a
 * character-level scanner. Each child is handed to its own type's ToXml or __FromXml, which share
 * the writer or scanner and its current offset. The reader expects children in exactly the order
 * the writer emits them. SHORT-NAME is the only child that must be present whenever the element
 * has a body.
 */
using ValreRex.Xml.Dialects.File_LIN_FRAME_TRIGGERING;
namespace ValreRex.ASLL
{
  using Helper=ValreRex.Xml.Helper;//XmlHelper

  public partial class LIN_FRAME_TRIGGERING : ARIdentifiable
  {

    /// <summary>Use this property to access the SHORT_NAME_FRAGMENTS element.</summary>
    protected LIN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Every property here is a plain field wrapper. Setting one to null makes __ToXml leave that
    /// element out, and __FromXml leaves it null when the element is absent from the input.
    /// </summary>
    public LIN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return this.m_SHORT_NAME_FRAGMENTS; }
      set { this.m_SHORT_NAME_FRAGMENTS = value; }
    }//SHORT_NAME_FRAGMENTS

    /// <summary>Use this property to access the FRAME_PORT_REFS element.</summary>
    protected LIN_FRAME_TRIGGERINGFRAME_PORT_REFS m_FRAME_PORT_REFS;
    public LIN_FRAME_TRIGGERINGFRAME_PORT_REFS FRAME_PORT_REFS
    {
      get { return this.m_FRAME_PORT_REFS; }
      set { this.m_FRAME_PORT_REFS = value; }
    }//FRAME_PORT_REFS

    /// <summary>Use this property to access the FRAME_REF element.</summary>
    protected LIN_FRAME_TRIGGERINGFRAME_REF m_FRAME_REF;
    public LIN_FRAME_TRIGGERINGFRAME_REF FRAME_REF
    {
      get { return this.m_FRAME_REF; }
      set { this.m_FRAME_REF = value; }
    }//FRAME_REF

    /// <summary>Use this property to access the PDU_TRIGGERINGS element.</summary>
    protected LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS m_PDU_TRIGGERINGS;
    public LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS PDU_TRIGGERINGS
    {
      get { return this.m_PDU_TRIGGERINGS; }
      set { this.m_PDU_TRIGGERINGS = value; }
    }//PDU_TRIGGERINGS

    /// <summary>Use this property to access the VARIATION_POINT element.</summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT
    {
      get { return this.m_VARIATION_POINT; }
      set { this.m_VARIATION_POINT = value; }
    }//VARIATION_POINT

    /// <summary>Use this property to access the IDENTIFIER element.</summary>
    protected INTEGER m_IDENTIFIER;
    /// <summary>
    /// Holds the parsed IDENTIFIER child as an INTEGER object rather than a primitive, so null can
    /// stand for "not present", as it does for every child.
    /// </summary>
    public INTEGER IDENTIFIER
    {
      get { return this.m_IDENTIFIER; }
      set { this.m_IDENTIFIER = value; }
    }//IDENTIFIER

    /// <summary>Use this property to access the LIN_CHECKSUM element.</summary>
    protected LIN_CHECKSUM_TYPE m_LIN_CHECKSUM;
    public LIN_CHECKSUM_TYPE LIN_CHECKSUM
    {
      get { return this.m_LIN_CHECKSUM; }
      set { this.m_LIN_CHECKSUM = value; }
    }//LIN_CHECKSUM

    /// <summary>
    /// Public serialization entry point: runs the toolbox check, writes the whole element through
    /// __ToXml, then ends it with a CR LF pair.
    /// </summary>
    public override void ToXml(Helper::XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Both public entry points, ToXml and FromXml, make this call before doing any work; the
      // internal __ToXml and __FromXml do not make it themselves.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      this.__ToXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }//ToXml

    /// <summary>
    /// Writes the element without the toolbox check or a trailing line break. The order of the
    /// child blocks below must match the order __FromXml scans them, or a round trip fails with a
    /// missing-element error or drops data.
    /// </summary>
    internal void __ToXml(Helper::XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the start-tag size: fixed overheads plus the tag length, with attribute values
      // weighted at 8 per character. For tag "LIN-FRAME-TRIGGERING" (20 characters) and no
      // attributes this is 5+20+5+5+8+20+12 = 75. A 36-character UUID adds 288, giving 363.
      int iCapacity = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 20 + 12;
      // Pre-sizes the writer for the start tag only. Child elements reserve their own space when
      // their ToXml runs.
      sbXml.Reserve((uint)iCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The type marker is written only when the caller's expected type name differs from this
      // class's. A parent that declares this exact type therefore gets a bare tag.
      if(sType != "LIN-FRAME-TRIGGERING") sbXml.Append(" xsi:type=\"LIN-FRAME-TRIGGERING\"");
      // S, T and UUID are each emitted only when non-null. Their values pass through
      // AppendEscaped, so quote and markup characters in them cannot end the attribute early.
      if(this.m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(this.m_S); sbXml.Append('"'); }
      if(this.m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(this.m_T); sbXml.Append('"'); }
      if(this.m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(this.m_UUID); sbXml.Append('"'); }
      // The start tag is always written as an open tag followed by a line break, even when every
      // child is null, so output never uses the self-closing form.
      sbXml.Append('>', '\r', '\n');
      //SHORT_NAME
      if(this.m_SHORT_NAME != null)
        this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      //SHORT_NAME_FRAGMENTS
      if(this.m_SHORT_NAME_FRAGMENTS != null)
        this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      //LONG_NAME
      if(this.m_LONG_NAME != null)
        this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      //DESC
      if(this.m_DESC != null)
        this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      //CATEGORY
      if(this.m_CATEGORY != null)
        this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      //ADMIN_DATA
      if(this.m_ADMIN_DATA != null)
        this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      //INTRODUCTION
      if(this.m_INTRODUCTION != null)
        this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      //ANNOTATIONS
      if(this.m_ANNOTATIONS != null)
        this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      //FRAME_PORT_REFS
      if(this.m_FRAME_PORT_REFS != null)
        this.m_FRAME_PORT_REFS.ToXml(sbXml, "FRAME-PORT-REFS");
      //FRAME_REF
      if(this.m_FRAME_REF != null)
        this.m_FRAME_REF.ToXml(sbXml, "FRAME-REF", "LIN-FRAME-TRIGGERINGFRAME-REF");
      //PDU_TRIGGERINGS
      if(this.m_PDU_TRIGGERINGS != null)
        this.m_PDU_TRIGGERINGS.ToXml(sbXml, "PDU-TRIGGERINGS");
      //VARIATION_POINT
      if(this.m_VARIATION_POINT != null)
        this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      //IDENTIFIER
      if(this.m_IDENTIFIER != null)
        this.m_IDENTIFIER.ToXml(sbXml, "IDENTIFIER", "INTEGER");
      //LIN_CHECKSUM
      if(this.m_LIN_CHECKSUM != null)
        this.m_LIN_CHECKSUM.ToXml(sbXml, "LIN-CHECKSUM", "LIN-CHECKSUM-TYPE");
      // Closes the element with the same sTag the caller passed in, which may differ from the
      // class name when a parent renames the element.
      sbXml.AppendEndTag(sTag);
    }//__ToXml

    /// <summary>
    /// Parses a complete XML string whose root is expected to be this element. The out flag from
    /// __FromXml is discarded because the root's end tag is left to the scanner.
    /// </summary>
    public static LIN_FRAME_TRIGGERING FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      bool b;
      // The scanner is created for this input and root name and disposed by the using block when
      // parsing ends, including when an exception is thrown.
      using(var s = new global::Native.XmlStreamScanner(sXml, "LIN-FRAME-TRIGGERING", false))
        return LIN_FRAME_TRIGGERING.__FromXml(s, out b);
    }//FromXml

    /// <summary>
    /// Reads the attributes and then the children from the scanner's current position. bScanEndTag
    /// tells the caller whether a body was opened, in which case the caller must match the closing
    /// tag. This method applies the same rule to each of its own children through bChildEndTag.
    /// </summary>
    internal static unsafe LIN_FRAME_TRIGGERING __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      // The result starts empty; any attribute or child not found in the input stays null.
      var R = new LIN_FRAME_TRIGGERING();
      // Each flag records whether its attribute has been seen, so a second occurrence throws
      // eMultiAssociated instead of silently overwriting the first value.
      var bS = false;
      var bT = false;
      var bUUID = false;
      byte* k;

      // Attribute loop: each pass skips whitespace and tests the next characters against S, T,
      // UUID or the end of the start tag. Any other attribute is skipped with SkipAttribute, so
      // unknown attributes are tolerated.
      while(true)
      {
        s.SkipWhitespace();
        s.Reserve(5);
        // Offsets count two-byte characters, so the byte pointer is the buffer base plus twice
        // iOffset. It is recomputed after every Reserve, because Reserve may change what the
        // buffer holds.
        k = s.kZeichen + s.iOffset*2;
        // sTagCurrent names the attribute being tested, so scanner errors raised while reading it
        // can name the attribute. It is reset to null once the loop ends.
        s.sTagCurrent = "S";
        // The match covers two characters, and the offset moves past both before
        // ReadAttributeValue reads the value.
        if(*(uint*)(k) == 3997779u) { s.iOffset+=2; if(bS) throw new Helper::XmlScanException(Helper::Error.eMultiAssociated,  "S", s.sTagSource); R.m_S = s.ReadAttributeValue();  bS = true; }
        else
        {
          s.sTagCurrent = "T";
          if(*(uint*)(k) == 3997780u) { s.iOffset+=2; if(bT) throw new Helper::XmlScanException(Helper::Error.eMultiAssociated,  "T", s.sTagSource); R.m_T = s.ReadAttributeValue();  bT = true; }
          else
          {
            s.sTagCurrent = "UUID";
            // UUID needs a five-character match, tested as one 2-byte, one 8-byte and one 2-byte
            // comparison, so the offset advances by 5 before the value is read.
            if(*(ushort*)(k) == 85 && *(long*)(k) - 19140611954507861L == 0 && *(ushort*)(k+8) == 61u) { s.iOffset+=5; if(bUUID) throw new Helper::XmlScanException(Helper::Error.eMultiAssociated,  "UUID", s.sTagSource); R.m_UUID = s.ReadAttributeValue();  bUUID = true; }
            else
            if((uint)*(ushort*)(k) == 62u || (uint)*(ushort*)(k) == 47u && (uint)*(ushort*)(k+2) == 62u)
              break;
            else
              s.SkipAttribute();
          }
        }
      }//while
      // From here k still points at the character that ended the attribute loop. The test below
      // reuses it to tell an open start tag from a self-closed one.
      s.sTagCurrent = null;


      //SHORT_NAME
      bScanEndTag = true;
      // bScanEndTag stays true for a single-character tag end, and the offset steps past it.
      // Otherwise ScanStartTagEnd decides whether a body follows.
      if((uint)*(ushort*)(k) == 62u) s.iOffset++;
      else bScanEndTag = s.ScanStartTagEnd();
      // With no body, every child stays null and only whitespace is skipped, which gives an
      // instance holding at most the three attributes.
      if(bScanEndTag)
      {
        s.SkipWhitespace();
        // Each child slot pushes its name onto the scanner's element-name stack and pops it
        // afterwards, whether or not the child was found, so the depth is the same before and
        // after each slot.
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "SHORT-NAME";
        // The count passed to Reserve is one more than the offset advanced after a start-tag match
        // (12 against 11 here). The end-tag check reserves one more again (13 against 12).
        s.Reserve(12);
        k = s.kZeichen + s.iOffset*2;
        // The packed comparisons test the start-tag name in a few wide reads. IsTagEnd then checks
        // that the name stops there, so a longer tag sharing this prefix, such as
        // SHORT-NAME-FRAGMENTS, is not taken as SHORT-NAME.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 83u && *(long*)(k+2) - 23081287397408851L == 0 && *(long*)(k+10) - 18296208496590932L == 0 && *(uint*)(k+18) - 4522061u == 0 && s.IsTagEnd(11))
        {
          // The offset advances by the name length plus one. For the 10-character SHORT-NAME that
          // is 11, which leaves the scanner at the child's attributes for IDENTIFIER.__FromXml.
          s.iOffset+=11;
          bool bChildEndTag;
          R.m_SHORT_NAME = //element SHORT-NAME as IDENTIFIER<>*
            ValreRex.ASLL.IDENTIFIER.__FromXml(s, out bChildEndTag);
          // Only a child that opened a body needs its closing tag matched here. A self-closed
          // child has already been fully consumed.
          if(bChildEndTag)
          {
            s.Reserve(13);
            k = s.kZeichen + s.iOffset*2;
            // If the closing tag is not this child's, ThrowEndTagMismatch reports it. A matching
            // end tag advances the offset by the name length plus two, 12 for SHORT-NAME.
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 23081287397408851L == 0 && *(long*)(k+12) - 18296208496590932L == 0 && *(uint*)(k+20) - 4522061u == 0))
              s.ThrowEndTagMismatch("SHORT-NAME");
            s.iOffset+=12;
            k = s.kZeichen + s.iOffset*2;
            // After the end-tag name, a single closing character is stepped over directly.
            // Anything else, such as whitespace before it, is passed over by SkipToTagClose.
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        else throw new Helper::XmlScanException(Helper::Error.eMissingOptOrdered,  "SHORT-NAME", s.sTagSource);
        // When SHORT-NAME is absent the exception is thrown before this pop runs, so a missing
        // SHORT-NAME in a body ends parsing with eMissingOptOrdered.
        s.iElementDepth--;

      //SHORT_NAME_FRAGMENTS
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "SHORT-NAME-FRAGMENTS";
        s.Reserve(22);
        k = s.kZeichen + s.iOffset*2;
        // SHORT-NAME-FRAGMENTS and every later child are optional. A non-matching tag just leaves
        // the field null and moves on to the next slot without consuming input.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 83u && *(long*)(k+2) - 23081287397408851L == 0 && *(long*)(k+10) - 18296208496590932L == 0 && *(long*)(k+18) - 19703441647796301L == 0 && *(long*)(k+26) - 21673878153658450L == 0 && *(long*)(k+34) - 23362783849349189L == 0 && s.IsTagEnd(21))
        {
          s.iOffset+=21;
          bool bChildEndTag;
          R.m_SHORT_NAME_FRAGMENTS = //element SHORT-NAME-FRAGMENTS as LIN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS<>*
            LIN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS.__FromXml(s, out bChildEndTag);
          // The end-tag check reads from k+4, past the two leading characters, then compares the
          // same name words as the start-tag check, which reads from k+2.
          if(bChildEndTag)
          {
            s.Reserve(23);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 23081287397408851L == 0 && *(long*)(k+12) - 18296208496590932L == 0 && *(long*)(k+20) - 19703441647796301L == 0 && *(long*)(k+28) - 21673878153658450L == 0 && *(long*)(k+36) - 23362783849349189L == 0))
              s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
            s.iOffset+=22;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        s.iElementDepth--;

      //LONG_NAME
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "LONG-NAME";
        s.Reserve(11);
        k = s.kZeichen + s.iOffset*2;
        // LONG-NAME is tested only after SHORT-NAME-FRAGMENTS. If a document places it earlier
        // than this order, it is not matched at this slot.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 76u && *(long*)(k+2) - 19985058359083084L == 0 && *(long*)(k+10) - 21673852384706605L == 0 && (uint)*(ushort*)(k+18) - 69u == 0 && s.IsTagEnd(10))
        {
          s.iOffset+=10;
          bool bChildEndTag;
          R.m_LONG_NAME = //element LONG-NAME as MULTILANGUAGE_LONG_NAME<>*
            MULTILANGUAGE_LONG_NAME.__FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(12);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 19985058359083084L == 0 && *(long*)(k+12) - 21673852384706605L == 0 && (uint)*(ushort*)(k+20) - 69u == 0))
              s.ThrowEndTagMismatch("LONG-NAME");
            s.iOffset+=11;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        s.iElementDepth--;

      //DESC
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "DESC";
        s.Reserve(6);
        k = s.kZeichen + s.iOffset*2;
        // DESC is short, so one 8-byte comparison plus IsTagEnd(5) covers its four characters and
        // the character after them.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 68u && *(long*)(k+2) - 18859179926421572L == 0 && s.IsTagEnd(5))
        {
          s.iOffset+=5;
          bool bChildEndTag;
          R.m_DESC = //element DESC as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH<>*
            MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(7);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 18859179926421572L == 0))
              s.ThrowEndTagMismatch("DESC");
            s.iOffset+=6;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        s.iElementDepth--;

      //CATEGORY
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "CATEGORY";
        s.Reserve(10);
        k = s.kZeichen + s.iOffset*2;
        // CATEGORY is read as CATEGORY_STRING, the same type name that __ToXml passes when writing
        // it.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 67u && *(long*)(k+2) - 19422134174548035L == 0 && *(long*)(k+10) - 25051625119744071L == 0 && s.IsTagEnd(9))
        {
          s.iOffset+=9;
          bool bChildEndTag;
          R.m_CATEGORY = //element CATEGORY as CATEGORY_STRING<>*
            CATEGORY_STRING.__FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(11);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 19422134174548035L == 0 && *(long*)(k+12) - 25051625119744071L == 0))
              s.ThrowEndTagMismatch("CATEGORY");
            s.iOffset+=10;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        s.iElementDepth--;

      //ADMIN_DATA
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "ADMIN-DATA";
        s.Reserve(12);
        k = s.kZeichen + s.iOffset*2;
        // ADMIN-DATA shares its leading character with ANNOTATIONS. The later wide comparisons and
        // IsTagEnd tell the two apart.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 65u && *(long*)(k+2) - 20548004016816193L == 0 && *(long*)(k+10) - 18296165546917966L == 0 && *(uint*)(k+18) - 4259924u == 0 && s.IsTagEnd(11))
        {
          s.iOffset+=11;
          bool bChildEndTag;
          R.m_ADMIN_DATA = //element ADMIN-DATA as ADMIN_DATA<>*
            ValreRex.ASLL.ADMIN_DATA.__FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(13);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 20548004016816193L == 0 && *(long*)(k+12) - 18296165546917966L == 0 && *(uint*)(k+20) - 4259924u == 0))
              s.ThrowEndTagMismatch("ADMIN-DATA");
            s.iOffset+=12;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        s.iElementDepth--;

      //INTRODUCTION
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "INTRODUCTION";
        s.Reserve(14);
        k = s.kZeichen + s.iOffset*2;
        // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK, matching the type name used on output.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 73u && *(long*)(k+2) - 23081308872638537L == 0 && *(long*)(k+10) - 18859188516290639L == 0 && *(long*)(k+18) - 21955387490631764L == 0 && s.IsTagEnd(13))
        {
          s.iOffset+=13;
          bool bChildEndTag;
          R.m_INTRODUCTION = //element INTRODUCTION as DOCUMENTATION_BLOCK<>*
            DOCUMENTATION_BLOCK.__FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(15);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 23081308872638537L == 0 && *(long*)(k+12) - 18859188516290639L == 0 && *(long*)(k+20) - 21955387490631764L == 0))
              s.ThrowEndTagMismatch("INTRODUCTION");
            s.iOffset+=14;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        s.iElementDepth--;

      //ANNOTATIONS
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "ANNOTATIONS";
        s.Reserve(13);
        k = s.kZeichen + s.iOffset*2;
        // ANNOTATIONS is tested with eight-, four- and two-byte reads covering its 11 characters,
        // then IsTagEnd(12) checks the character after the name.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 65u && *(long*)(k+2) - 22236858172702785L == 0 && *(long*)(k+10) - 20548034081390676L == 0 && *(uint*)(k+18) - 5111887u == 0 && (uint)*(ushort*)(k+22) - 83u == 0 && s.IsTagEnd(12))
        {
          s.iOffset+=12;
          bool bChildEndTag;
          R.m_ANNOTATIONS = //element ANNOTATIONS as ANNOTATIONS<>*
            ValreRex.ASLL.ANNOTATIONS.__FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(14);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 22236858172702785L == 0 && *(long*)(k+12) - 20548034081390676L == 0 && *(uint*)(k+20) - 5111887u == 0 && (uint)*(ushort*)(k+24) - 83u == 0))
              s.ThrowEndTagMismatch("ANNOTATIONS");
            s.iOffset+=13;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        s.iElementDepth--;

      //FRAME_PORT_REFS
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "FRAME-PORT-REFS";
        s.Reserve(17);
        k = s.kZeichen + s.iOffset*2;
        // FRAME-PORT-REFS and FRAME-REF share their first words. IsTagEnd(16) and the longer
        // comparison keep FRAME-REF from matching this slot.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 70u && *(long*)(k+2) - 21673852384968774L == 0 && *(long*)(k+10) - 22236866760474693L == 0 && *(long*)(k+18) - 23081141369307218L == 0 && *(uint*)(k+26) - 4587589u == 0 && (uint)*(ushort*)(k+30) - 83u == 0 && s.IsTagEnd(16))
        {
          s.iOffset+=16;
          bool bChildEndTag;
          R.m_FRAME_PORT_REFS = //element FRAME-PORT-REFS as LIN_FRAME_TRIGGERINGFRAME_PORT_REFS<>*
            LIN_FRAME_TRIGGERINGFRAME_PORT_REFS.__FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(18);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 21673852384968774L == 0 && *(long*)(k+12) - 22236866760474693L == 0 && *(long*)(k+20) - 23081141369307218L == 0 && *(uint*)(k+28) - 4587589u == 0 && (uint)*(ushort*)(k+32) - 83u == 0))
              s.ThrowEndTagMismatch("FRAME-PORT-REFS");
            s.iOffset+=17;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        s.iElementDepth--;

      //FRAME_REF
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "FRAME-REF";
        s.Reserve(11);
        k = s.kZeichen + s.iOffset*2;
        // FRAME-REF is tested after FRAME-PORT-REFS. IsTagEnd(10) stops a longer name that starts
        // with it from matching here.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 70u && *(long*)(k+2) - 21673852384968774L == 0 && *(long*)(k+10) - 19422125583302725L == 0 && (uint)*(ushort*)(k+18) - 70u == 0 && s.IsTagEnd(10))
        {
          s.iOffset+=10;
          bool bChildEndTag;
          R.m_FRAME_REF = //element FRAME-REF as LIN_FRAME_TRIGGERINGFRAME_REF<>*
            LIN_FRAME_TRIGGERINGFRAME_REF.__FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(12);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 21673852384968774L == 0 && *(long*)(k+12) - 19422125583302725L == 0 && (uint)*(ushort*)(k+20) - 70u == 0))
              s.ThrowEndTagMismatch("FRAME-REF");
            s.iOffset+=11;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        s.iElementDepth--;

      //PDU_TRIGGERINGS
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "PDU-TRIGGERINGS";
        s.Reserve(17);
        k = s.kZeichen + s.iOffset*2;
        // PDU-TRIGGERINGS is parsed by its own wrapper type. On output it is written with only a
        // tag name, like SHORT-NAME-FRAGMENTS, ANNOTATIONS and FRAME-PORT-REFS.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 80u && *(long*)(k+2) - 12666739028656208L == 0 && *(long*)(k+10) - 19985036884443220L == 0 && *(long*)(k+18) - 20548025491718215L == 0 && *(uint*)(k+26) - 4653134u == 0 && (uint)*(ushort*)(k+30) - 83u == 0 && s.IsTagEnd(16))
        {
          s.iOffset+=16;
          bool bChildEndTag;
          R.m_PDU_TRIGGERINGS = //element PDU-TRIGGERINGS as LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS<>*
            LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS.__FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(18);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 12666739028656208L == 0 && *(long*)(k+12) - 19985036884443220L == 0 && *(long*)(k+20) - 20548025491718215L == 0 && *(uint*)(k+28) - 4653134u == 0 && (uint)*(ushort*)(k+32) - 83u == 0))
              s.ThrowEndTagMismatch("PDU-TRIGGERINGS");
            s.iOffset+=17;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        s.iElementDepth--;

      //VARIATION_POINT
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "VARIATION-POINT";
        s.Reserve(17);
        k = s.kZeichen + s.iOffset*2;
        // VARIATION-POINT uses the shared VARIATION_POINT type, written back under the same tag
        // and type name.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 86u && *(long*)(k+2) - 20548025491456086L == 0 && *(long*)(k+10) - 22236836698259521L == 0 && *(long*)(k+18) - 22236866760474702L == 0 && *(uint*)(k+26) - 5111881u == 0 && (uint)*(ushort*)(k+30) - 84u == 0 && s.IsTagEnd(16))
        {
          s.iOffset+=16;
          bool bChildEndTag;
          R.m_VARIATION_POINT = //element VARIATION-POINT as VARIATION_POINT<>*
            ValreRex.ASLL.VARIATION_POINT.__FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(18);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 20548025491456086L == 0 && *(long*)(k+12) - 22236836698259521L == 0 && *(long*)(k+20) - 22236866760474702L == 0 && *(uint*)(k+28) - 5111881u == 0 && (uint)*(ushort*)(k+32) - 84u == 0))
              s.ThrowEndTagMismatch("VARIATION-POINT");
            s.iOffset+=17;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        s.iElementDepth--;

      //IDENTIFIER
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "IDENTIFIER";
        s.Reserve(12);
        k = s.kZeichen + s.iOffset*2;
        // This IDENTIFIER element is a separate child read as an INTEGER. It is distinct from
        // SHORT-NAME, which is parsed with the IDENTIFIER type.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 73u && *(long*)(k+2) - 21955344540631113L == 0 && *(long*)(k+10) - 20547973952372820L == 0 && *(uint*)(k+18) - 5374021u == 0 && s.IsTagEnd(11))
        {
          s.iOffset+=11;
          bool bChildEndTag;
          R.m_IDENTIFIER = //element IDENTIFIER as INTEGER<>*
            INTEGER.__FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(13);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 21955344540631113L == 0 && *(long*)(k+12) - 20547973952372820L == 0 && *(uint*)(k+20) - 5374021u == 0))
              s.ThrowEndTagMismatch("IDENTIFIER");
            s.iOffset+=12;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        s.iElementDepth--;

      //LIN_CHECKSUM
        s.SkipWhitespace();
        s.iElementDepth++;
        s.sElementNames[s.iElementDepth] = "LIN-CHECKSUM";
        s.Reserve(14);
        k = s.kZeichen + s.iOffset*2;
        // LIN-CHECKSUM is the last slot. Anything after it is left for the caller, which is
        // expected to find this element's end tag there.
        if(*(ushort*)(k) == 60u && *(ushort*)(k+2) == 76u && *(long*)(k+2) - 12666708964212812L == 0 && *(long*)(k+10) - 18859119797076035L == 0 && *(long*)(k+18) - 21673938284380235L == 0 && s.IsTagEnd(13))
        {
          s.iOffset+=13;
          bool bChildEndTag;
          R.m_LIN_CHECKSUM = //element LIN-CHECKSUM as LIN_CHECKSUM_TYPE<>*
            LIN_CHECKSUM_TYPE.__FromXml(s, out bChildEndTag);
          if(bChildEndTag)
          {
            s.Reserve(15);
            k = s.kZeichen + s.iOffset*2;
            if(!(*(uint*)(k) == 3080252u && *(long*)(k+4) - 12666708964212812L == 0 && *(long*)(k+12) - 18859119797076035L == 0 && *(long*)(k+20) - 21673938284380235L == 0))
              s.ThrowEndTagMismatch("LIN-CHECKSUM");
            s.iOffset+=14;
            k = s.kZeichen + s.iOffset*2;
            if((uint)*(ushort*)(k) == 62u) s.iOffset++;
            else s.SkipToTagClose();
          }
        }
        // This pop closes the last child slot, so the depth returns to its value on entry before
        // control goes back to the caller.
        s.iElementDepth--;
        // Skipping trailing whitespace leaves the scanner at the start of the closing tag, where
        // the caller's end-tag comparison expects it.
        s.SkipWhitespace();

      }//element
      else
        s.SkipWhitespace();
      // Returns the instance in both cases, with a body or self-closed. Which case occurred is
      // reported only through bScanEndTag.
      return R;
    }//__FromXml

  }//LIN_FRAME_TRIGGERING

}//ValreRex.ASLL
