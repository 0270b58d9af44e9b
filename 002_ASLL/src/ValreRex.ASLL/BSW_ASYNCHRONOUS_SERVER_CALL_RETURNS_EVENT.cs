/*
 * Converts one XML element, with optional attributes S, T and UUID and a fixed sequence of child
 * elements, to and from an object that keeps each child in a nullable field. ToXml reserves buffer
 * space, writes the start tag and attributes, has each non-null child write itself in a fixed
 * order, and closes the tag. FromXml wraps a string in a scanner and passes it to __FromXml.
 * __FromXml reads the attributes in any order, then tries each child once, in the same order the
 * writer uses, and hands each child's content to that child type's own __FromXml. The scanner's
 * position iBase, its depth counter iDepth and its tag stack pTagStack are shared by every step,
 * so the regions must run in the order shown.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT : ARIdentifiable
  {
    #region Member Variable

    /// <summary>
    /// Child elements are held by reference. A null field means the element is absent: __ToXml then
    /// writes nothing for it, and __FromXml leaves it null when its tag is not found at the
    /// expected position.
    /// </summary>
    protected BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    protected BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;

    protected BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS;

    protected BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_IN_MODE_IREFS m_DISABLED_IN_MODE_IREFS;

    protected BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF m_STARTS_ON_EVENT_REF;

    protected VARIATION_POINT m_VARIATION_POINT;

    protected BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF m_EVENT_SOURCE_REF;
    #endregion

    #region Properties

    /// <summary>
    ///<para>
    ///XML Schema Element "SHORT-NAME-FRAGMENTS"
    ///</para>
    ///</summary>
    public ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      // The setters store the reference as given, with no check. Null is accepted and leaves this
      // element out of the next ToXml output.
      set {
        m_SHORT_NAME_FRAGMENTS = value; }
      get { return m_SHORT_NAME_FRAGMENTS; }
    }

    /// <summary>
    ///<para>
    ///XML Schema Element "ACTIVATION-REASON-REPRESENTATION-REF"
    ///</para>
    ///</summary>
    public ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
    {
      set {
        m_ACTIVATION_REASON_REPRESENTATION_REF = value; }
      get { return m_ACTIVATION_REASON_REPRESENTATION_REF; }
    }

    /// <summary>
    ///<para>
    ///XML Schema Element "CONTEXT-LIMITATION-REFS"
    ///</para>
    ///</summary>
    public ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS
    {
      set {
        m_CONTEXT_LIMITATION_REFS = value; }
      get { return m_CONTEXT_LIMITATION_REFS; }
    }

    /// <summary>
    ///<para>
    ///XML Schema Element "DISABLED-IN-MODE-IREFS"
    ///</para>
    ///</summary>
    public ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_IN_MODE_IREFS DISABLED_IN_MODE_IREFS
    {
      set {
        m_DISABLED_IN_MODE_IREFS = value; }
      get { return m_DISABLED_IN_MODE_IREFS; }
    }

    /// <summary>
    ///<para>
    ///XML Schema Element "STARTS-ON-EVENT-REF"
    ///</para>
    ///</summary>
    public ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF STARTS_ON_EVENT_REF
    {
      set {
        m_STARTS_ON_EVENT_REF = value; }
      get { return m_STARTS_ON_EVENT_REF; }
    }

    /// <summary>
    ///<para>
    ///XML Schema Element "VARIATION-POINT"
    ///</para>
    ///</summary>
    public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT
    {
      set {
        m_VARIATION_POINT = value; }
      get { return m_VARIATION_POINT; }
    }

    /// <summary>
    ///<para>
    ///XML Schema Element "EVENT-SOURCE-REF"
    ///</para>
    ///</summary>
    public ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF EVENT_SOURCE_REF
    {
      set {
        m_EVENT_SOURCE_REF = value; }
      get { return m_EVENT_SOURCE_REF; }
    }
    #endregion

    #region XML Serialization

    /// <summary>
    /// Calls VToolbox.INSTANCE.require() before writing anything, writes the element through
    /// __ToXml, then appends CRLF. __ToXml does not add that trailing line break itself.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      __ToXml(sbXml, sTag, sType);
      sbXml.Write('\r',  '\n');
    }

    /// <summary>
    /// Writes the start tag, the attributes, each present child and the end tag. The child order
    /// here must match the order __FromXml expects, because the reader tries each child only once
    /// and in sequence. Moving a block in one method but not the other would leave that element
    /// unread on a round trip.
    /// </summary>
    internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // ESTIMATION SIZE: Tag and Attribute names + Attribute Length + Data

      int lenEST = 5 + sTag.Length
                 + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8)
                 + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8)
                 + 8 + (this.m_UUID == null ? 0 : this.m_UUID.Length * 8)
                 + 42
                 + 12;

      // lenEST adds the tag length, fixed overheads and 8 per character of each non-null
      // attribute. For example, a 10-character tag with only T set to 3 characters gives
      // 5+10+5+0+5+24+8+0+42+12 = 111, and Reserve receives that value before the first write.
      sbXml.Reserve((uint) lenEST);

      sbXml.Write('<');
      sbXml.Write(sTag);

      // xsi:type is added only when the caller's expected type name differs from this element's
      // own name. When the element is written under its own type name, the tag has no type
      // attribute.
      if (sType != "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT")
      {
        sbXml.Write(" xsi:type=\"BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT\"");
      }

      // Each attribute is written only when it is non-null, so an empty string still produces
      // S="". The value goes through WriteEscaped, while the quotes around it are written
      // unescaped.
      if (this.m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.Write('"');
      }
      
      if (this.m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('"');
      }
      
      if (this.m_UUID != null)
      {
        sbXml.Write(" UUID=\"");
        sbXml.WriteEscaped(m_UUID);
        sbXml.Write('"');
      }
      // The start tag always ends with '>' and CRLF, even when no child follows, and WriteEndTag
      // closes it later. This element is therefore never written in self-closing form.
      sbXml.Write('>', '\r', '\n');

      #region SHORT_NAME
      // __FromXml throws when SHORT-NAME is missing. Output that must be read back by this class
      // therefore needs this field set.
      if (this.m_SHORT_NAME != null)
      {
        this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      #endregion

      #region SHORT_NAME_FRAGMENTS
      if (this.m_SHORT_NAME_FRAGMENTS != null)
      {
        // This child, like ANNOTATIONS, CONTEXT-LIMITATION-REFS and DISABLED-IN-MODE-IREFS, is
        // written through the two-argument ToXml with no type name. The other children pass a type
        // name as well.
        this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      #endregion

      #region LONG_NAME
      if (this.m_LONG_NAME != null)
      {
        this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      #endregion

      #region DESC
      if (this.m_DESC != null)
      {
        this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      #endregion

      #region CATEGORY
      if (this.m_CATEGORY != null)
      {
        this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      #endregion

      #region ADMIN_DATA
      if (this.m_ADMIN_DATA != null)
      {
        this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      #endregion

      #region INTRODUCTION
      if (this.m_INTRODUCTION != null)
      {
        this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      #endregion

      #region ANNOTATIONS
      if (this.m_ANNOTATIONS != null)
      {
        this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      #endregion

      #region ACTIVATION_REASON_REPRESENTATION_REF
      if (this.m_ACTIVATION_REASON_REPRESENTATION_REF != null)
      {
        // The type name passed here joins this element's name with the child's name, in the same
        // way the reader's child class name does.
        this.m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTACTIVATION-REASON-REPRESENTATION-REF");
      }
      #endregion

      #region CONTEXT_LIMITATION_REFS
      if (this.m_CONTEXT_LIMITATION_REFS != null)
      {
        this.m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS");
      }
      #endregion

      #region DISABLED_IN_MODE_IREFS
      if (this.m_DISABLED_IN_MODE_IREFS != null)
      {
        this.m_DISABLED_IN_MODE_IREFS.ToXml(sbXml, "DISABLED-IN-MODE-IREFS");
      }
      #endregion

      #region STARTS_ON_EVENT_REF
      if (this.m_STARTS_ON_EVENT_REF != null)
      {
        this.m_STARTS_ON_EVENT_REF.ToXml(sbXml, "STARTS-ON-EVENT-REF", "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTSTARTS-ON-EVENT-REF");
      }
      #endregion

      #region VARIATION_POINT
      if (this.m_VARIATION_POINT != null)
      {
        this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      #endregion

      #region EVENT_SOURCE_REF
      if (this.m_EVENT_SOURCE_REF != null)
      {
        this.m_EVENT_SOURCE_REF.ToXml(sbXml, "EVENT-SOURCE-REF", "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTEVENT-SOURCE-REF");
      }
      #endregion

      // The end tag uses the same sTag the caller passed for the start tag, so the opening and
      // closing names always match.
      sbXml.WriteEndTag(sTag);
    }
    

    /// <summary>
    /// <para>
    /// Builds a "BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT" object tree from a XML string.
    /// </para>
    /// </summary>
    /// <param name="sXml">The XML string, which is to be deserialized.</param>
    /// <returns>A "BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT" element.</returns>
    public static ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT FromXml(string sXml)
    {
      // Makes the same require() call as ToXml, before any scanning starts.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      // The scanner is built over the string with the expected root name and false. The using
      // block disposes it even if parsing throws. The out flag from __FromXml is not needed at
      // this top level and is discarded.
      using (XmlScan xs = new XmlScan(sXml, "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT", false))
      {
        bool bScanEndTag;
        return __FromXml(xs, out bScanEndTag);
      }
    }

    /// <summary>
    /// <para>Internal function to scan the XML.</para>
    /// </summary>
    /// <param name="xs">The <see cref="ValreRex.Xml.Helper.XmlScan">object</see> which holds the XML  to scan.</param>
    /// <param name="bScanEndTag"><para>Return parameter</para>
    /// <para>If <c>true</c> then the end tag has not been scanned yet.</para>
    /// </param>
    internal static unsafe BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT __FromXml(XmlScan xs, out bool bScanEndTag)
    {
      // Starts from an empty object. Every field that is not matched below stays null, so callers
      // see absent optional elements as null references.
      BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT me = new BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT();

      // One flag per attribute records whether that attribute has already been read. A second S, T
      // or UUID therefore throws XSC_ATTRIBUTE_REPLICA_FOUND instead of silently replacing the
      // first value.
      bool bSslAttr255 = false;
      bool bSslAttr256 = false;
      bool bSslAttr257 = false;

      // Attributes are accepted in any order until '>' or '/>' is reached. Each pass skips
      // whitespace and calls Require(5), because the widest read below, the UUID test, spans five
      // UTF-16 characters from iBase.
      while (true)
      {
        xs.SkipWhiteSpace();
        xs.Require(5);

        xs.vTag = "S";
        // The text is UTF-16, so position iBase is at byte offset iBase*2. A uint read compares
        // two characters at once against the constant named in the comment, and a match advances
        // iBase past both.
        if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) == 3997779
            /* "S=" */)
        {
          xs.iBase += 2;
          if (bSslAttr255)
          {
            throw new XmlScanException(Error.XSC_ATTRIBUTE_REPLICA_FOUND, "S", xs.iActLine);
          }

          // ScanText reads the value that follows the name and '='. The flag is set only after
          // that read returns, so a failing read does not mark the attribute as seen.
          me.m_S = xs.ScanText();
          bSslAttr255 = true;
        }
        else
        {
          xs.vTag = "T";
          // The T test works like the S test: a two-character uint comparison, a two-character
          // advance, a duplicate check, then ScanText.
          if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) == 3997780
              /* "T=" */)
          {
            xs.iBase += 2;
            if (bSslAttr256)
            {
              throw new XmlScanException(Error.XSC_ATTRIBUTE_REPLICA_FOUND, "T", xs.iActLine);
            }

            me.m_T = xs.ScanText();
            bSslAttr256 = true;
          }
          else
          {
            xs.vTag = "UUID";
            // UUID is tested in three steps: one character first, then four characters in a single
            // long, then '=' at offset 4. Most non-matching input is rejected by the first,
            // cheapest comparison, and a full match advances iBase by 5.
            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 85 && (*(long*) ((byte*) xs.vpBase + xs.iBase * 2)
                                                            == 19140611954507861 && ((uint) (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 4) * 2))
                                                                                     == (uint) '='
                                                                                     /* "UUID=" */)))
            {
              xs.iBase += 5;
              if (bSslAttr257)
              {
                throw new XmlScanException(Error.XSC_ATTRIBUTE_REPLICA_FOUND, "UUID", xs.iActLine);
              }

              me.m_UUID = xs.ScanText();
              bSslAttr257 = true;
            }
            else
            {
              // Attribute scanning stops only at '>' or at '/' immediately followed by '>'. A lone
              // '/' does not count. Any other text is passed to xs.ExpectAttribute.
              if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
                  /* ">" */
                  || *(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 47
                  /* "/" */ && *(ushort*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 62
                  /* ">" */)
              {
                break;
              }
              else
              {
                xs.ExpectAttribute();
              }
            }
          }
        }
      }
      // vTag was set to each attribute name as it was tested. It is cleared once attribute
      // scanning has finished.
      xs.vTag = null;

      // bScanEndTag starts as true and stays true when the start tag ends with '>', which is
      // consumed here. In the '/>' case the value comes from xs.FindGt, and that result decides
      // whether any child is scanned.
      bScanEndTag = true;
      if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
          /* ">" */)
      {
        xs.iBase += 1;
      }
      else
      {
        bScanEndTag = xs.FindGt();
      }

      // Each child is tried once, in the order ToXml writes them. Every region follows the same
      // pattern: skip whitespace, push the tag name at pTagStack[iDepth+1], require enough
      // characters, match '<' and the name, let the child type parse its content, check the end
      // tag if the child left it unread, then pop the depth.
      if (bScanEndTag)
      {
      
        #region SHORT-NAME
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "SHORT-NAME";
        // Require(12) covers '<', the 10-character name and the character at offset 11 that is
        // passed to IsTagEnd.
        xs.Require(12);
        // The ushort at offset 2 is a one-character precheck. The longs at offsets 1 and 5 cover
        // characters 1 to 8, and the uint at offset 9 covers characters 9 and 10. IsTagEnd(11) is
        // needed because these constants alone would also accept a longer name with the same
        // start, such as SHORT-NAME-FRAGMENTS, whose check reuses the same first two constants.
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 72
                /* "H" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 23081287397408851
                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 18296208496590932
                        && *(uint*) ((byte*) xs.vpBase + (xs.iBase + 9) * 2) == 4522061)))
            && xs.IsTagEnd(11))
        {
          // iBase now sits right after the tag name, where the child's own __FromXml begins
          // scanning.
          xs.iBase += 11;
          bool bSsl;
          me.m_SHORT_NAME = IDENTIFIER.__FromXml(xs, out bSsl);
          // bSsl true means the child stopped before its end tag. This method then checks '</'
          // plus the name, 12 characters in all. Require(13) also makes the character after them
          // readable, and a mismatch is passed to ExpectEndTag with the tag name.
          if (bSsl)
          {
            xs.Require(13);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
            /* "</" */
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 23081287397408851
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 18296208496590932
             || *(uint*) ((byte*) xs.vpBase + (xs.iBase + 10) * 2) != 4522061)
            {
              xs.ExpectEndTag("SHORT-NAME");
            }
            xs.iBase += 12;

            // After the end-tag name, a '>' is consumed directly. Anything else there is handed to
            // xs.ScanEndTag.
            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only mandatory child. When its start tag is not at this position,
          // the method throws XSC_UNEXPECTED_TAG with the current line. Every later region simply
          // skips its element when the tag does not match.
          throw new XmlScanException(Error.XSC_UNEXPECTED_TAG, "SHORT-NAME", xs.iActLine);
        }
        // The depth is restored whether or not the element was present, which keeps pTagStack
        // aligned for the next region.
        xs.iDepth--;
        #endregion
      
        #region SHORT-NAME-FRAGMENTS
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "SHORT-NAME-FRAGMENTS";
        // 22 is '<' plus the 20-character name plus the character at offset 21 for IsTagEnd. The
        // longs at offsets 1, 5, 9, 13 and 17 cover characters 1 to 20.
        xs.Require(22);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 72
                /* "H" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 23081287397408851
                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 18296208496590932
                        && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 9) * 2) == 19703441647796301
                            && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 13) * 2) == 21673878153658450
                                && *(long*) ((byte*) xs.vpBase + (xs.iBase + 17) * 2) == 23362783849349189)))))
            && xs.IsTagEnd(21))
        {
          xs.iBase += 21;
          bool bSsl;
          me.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS.__FromXml(xs, out bSsl);
          // The end tag, '</' plus 20 characters, is 22 characters wide, hence Require(23) and the
          // 22-character advance before the '>' test.
          if (bSsl)
          {
            xs.Require(23);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 23081287397408851
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 18296208496590932
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 10) * 2) != 19703441647796301
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 14) * 2) != 21673878153658450
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 18) * 2) != 23362783849349189)
            {
              xs.ExpectEndTag("SHORT-NAME-FRAGMENTS");
            }
            xs.iBase += 22;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        // An absent SHORT-NAME-FRAGMENTS leaves the field null and the scanner after the skipped
        // whitespace, ready for the LONG-NAME test.
        xs.iDepth--;
        #endregion
      
        #region LONG-NAME
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "LONG-NAME";
        // 11 is '<' plus the 9-character name plus one more character. The longs at offsets 1 and
        // 5 and the ushort at offset 9 cover characters 1 to 9.
        xs.Require(11);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 79
                /* "O" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 19985058359083084
                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 21673852384706605
                        && *(ushort*) ((byte*) xs.vpBase + (xs.iBase + 9) * 2) == 69
                        /* "E" */)))
            && xs.IsTagEnd(10))
        {
          xs.iBase += 10;
          bool bSsl;
          me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(xs, out bSsl);
          // The end tag is 11 characters, '</' plus 9, so Require(12) is used and iBase advances
          // by 11.
          if (bSsl)
          {
            xs.Require(12);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 19985058359083084
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 21673852384706605
             || *(ushort*) ((byte*) xs.vpBase + (xs.iBase + 10) * 2) != 69
             /* "E" */)
            {
              xs.ExpectEndTag("LONG-NAME");
            }
            xs.iBase += 11;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        xs.iDepth--;
        #endregion
      
        #region DESC
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "DESC";
        // DESC is the shortest name here. '<' plus 4 characters are read by the ushort precheck
        // and the long at offset 1, and IsTagEnd(5) follows, so Require(6) is enough.
        xs.Require(6);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 69
                /* "E" */
                && *(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 18859179926421572
                /* "DESC" */)
            && xs.IsTagEnd(5))
        {
          xs.iBase += 5;
          bool bSsl;
          me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(xs, out bSsl);
          if (bSsl)
          {
            xs.Require(7);
            // The end-tag test needs only the uint for '</' and one long, six characters in all.
            // iBase then advances by 6 to look for '>'.
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 18859179926421572)
            {
              xs.ExpectEndTag("DESC");
            }
            xs.iBase += 6;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        xs.iDepth--;
        #endregion
      
        #region CATEGORY
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "CATEGORY";
        // CATEGORY has 8 characters, covered by the longs at offsets 1 and 5. With IsTagEnd(9)
        // that gives Require(10).
        xs.Require(10);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 65
                /* "A" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 19422134174548035
                    && *(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 25051625119744071))
            && xs.IsTagEnd(9))
        {
          xs.iBase += 9;
          bool bSsl;
          me.m_CATEGORY = CATEGORY_STRING.__FromXml(xs, out bSsl);
          if (bSsl)
          {
            // '</' plus 8 characters is 10 wide, so Require(11) is used and iBase advances by 10.
            xs.Require(11);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 19422134174548035
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 25051625119744071)
            {
              xs.ExpectEndTag("CATEGORY");
            }
            xs.iBase += 10;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        xs.iDepth--;
        #endregion
      
        #region ADMIN-DATA
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "ADMIN-DATA";
        // ADMIN-DATA has 10 characters: longs at offsets 1 and 5, then a uint at offset 9.
        // IsTagEnd(11) brings the requirement to 12.
        xs.Require(12);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 68
                /* "D" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 20548004016816193
                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 18296165546917966
                        && *(uint*) ((byte*) xs.vpBase + (xs.iBase + 9) * 2) == 4259924)))
            && xs.IsTagEnd(11))
        {
          xs.iBase += 11;
          bool bSsl;
          me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml(xs, out bSsl);
          if (bSsl)
          {
            // The end tag is 12 characters wide, so Require(13) is used and iBase advances by 12.
            xs.Require(13);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 20548004016816193
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 18296165546917966
             || *(uint*) ((byte*) xs.vpBase + (xs.iBase + 10) * 2) != 4259924)
            {
              xs.ExpectEndTag("ADMIN-DATA");
            }
            xs.iBase += 12;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        xs.iDepth--;
        #endregion
      
        #region INTRODUCTION
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "INTRODUCTION";
        // INTRODUCTION has 12 characters, read as three longs at offsets 1, 5 and 9. IsTagEnd(13)
        // makes Require(14) necessary.
        xs.Require(14);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 78
                /* "N" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 23081308872638537
                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 18859188516290639
                        && *(long*) ((byte*) xs.vpBase + (xs.iBase + 9) * 2) == 21955387490631764)))
            && xs.IsTagEnd(13))
          /* "INTRODUCTION" */
        {
          xs.iBase += 13;
          bool bSsl;
          me.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml(xs, out bSsl);
          if (bSsl)
          {
            // '</' plus 12 characters is 14 wide, so Require(15) is used and iBase advances by 14.
            xs.Require(15);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 23081308872638537
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 18859188516290639
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 10) * 2) != 21955387490631764)
            {
              xs.ExpectEndTag("INTRODUCTION");
            }
            xs.iBase += 14;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        xs.iDepth--;
        #endregion
      
        #region ANNOTATIONS
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "ANNOTATIONS";
        // ANNOTATIONS has 11 characters: longs at offsets 1 and 5, a uint at offset 9 and a ushort
        // at offset 11. With IsTagEnd(12) that makes 13 required characters.
        xs.Require(13);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 78
                /* "N" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 22236858172702785
                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 20548034081390676
                        && (*(uint*) ((byte*) xs.vpBase + (xs.iBase + 9) * 2) == 5111887
                            && *(ushort*) ((byte*) xs.vpBase + (xs.iBase + 11) * 2) == 83))))
            && xs.IsTagEnd(12))
        {
          xs.iBase += 12;
          bool bSsl;
          me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml(xs, out bSsl);
          if (bSsl)
          {
            // The end tag is 13 characters wide, so Require(14) is used and iBase advances by 13.
            xs.Require(14);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 22236858172702785
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 20548034081390676
             || *(uint*) ((byte*) xs.vpBase + (xs.iBase + 10) * 2) != 5111887
             || *(ushort*) ((byte*) xs.vpBase + (xs.iBase + 12) * 2) != 83)
            {
              xs.ExpectEndTag("ANNOTATIONS");
            }
            xs.iBase += 13;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        xs.iDepth--;
        #endregion
      
        #region ACTIVATION-REASON-REPRESENTATION-REF
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "ACTIVATION-REASON-REPRESENTATION-REF";
        // This is the longest name here, 36 characters, read by nine longs at offsets 1 to 33 in
        // steps of 4. IsTagEnd(37) brings the requirement to 38.
        xs.Require(38);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 67
                /* "C" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 20548034081521729
                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 20548034081390678
                        && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 9) * 2) == 23081141368913999
                            && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 13) * 2) == 22236879646687301
                                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 17) * 2) == 19422125583302734
                                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 21) * 2) == 23362719425101904
                                        && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 25) * 2) == 18296234268557381
                                            && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 29) * 2) == 21955387490631764
                                                && *(long*) ((byte*) xs.vpBase + (xs.iBase + 33) * 2) == 19703544727863341)))))))))
            && xs.IsTagEnd(37))
          /* "ACTIVATION-REASON-REPRESENTATION-REF" */
        {
          xs.iBase += 37;
          bool bSsl;
          me.m_ACTIVATION_REASON_REPRESENTATION_REF = ValreRex.ASLL.BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF.__FromXml(xs, out bSsl);
          if (bSsl)
          {
            // '</' plus 36 characters is 38 wide. The nine longs start at offset 2, Require(39) is
            // used, and iBase advances by 38.
            xs.Require(39);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 20548034081521729
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 20548034081390678
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 10) * 2) != 23081141368913999
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 14) * 2) != 22236879646687301
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 18) * 2) != 19422125583302734
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 22) * 2) != 23362719425101904
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 26) * 2) != 18296234268557381
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 30) * 2) != 21955387490631764
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 34) * 2) != 19703544727863341)
            {
              xs.ExpectEndTag("ACTIVATION-REASON-REPRESENTATION-REF");
            }
            xs.iBase += 38;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        xs.iDepth--;
        #endregion
      
        #region CONTEXT-LIMITATION-REFS
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "CONTEXT-LIMITATION-REFS";
        // 23 characters: five longs at offsets 1 to 17 cover 20, the uint at offset 21 covers 2,
        // and the ushort at offset 23 covers the last one. IsTagEnd(24) makes Require(25)
        // necessary.
        xs.Require(25);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 79
                /* "O" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 23644233056321603
                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 12666734734999621
                        && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 9) * 2) == 20548004017143884
                            && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 13) * 2) == 20548034081390676
                                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 17) * 2) == 23081141368913999
                                    && (*(uint*) ((byte*) xs.vpBase + (xs.iBase + 21) * 2) == 4587589
                                        && *(ushort*) ((byte*) xs.vpBase + (xs.iBase + 23) * 2) == 83)))))))
            && xs.IsTagEnd(24))
        {
          xs.iBase += 24;
          bool bSsl;
          me.m_CONTEXT_LIMITATION_REFS = BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFS.__FromXml(xs, out bSsl);
          if (bSsl)
          {
            // The end tag is 25 characters wide, so Require(26) is used and iBase advances by 25.
            xs.Require(26);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 23644233056321603
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 12666734734999621
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 10) * 2) != 20548004017143884
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 14) * 2) != 20548034081390676
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 18) * 2) != 23081141368913999
             || *(uint*) ((byte*) xs.vpBase + (xs.iBase + 22) * 2) != 4587589
             || *(ushort*) ((byte*) xs.vpBase + (xs.iBase + 24) * 2) != 83)
            {
              xs.ExpectEndTag("CONTEXT-LIMITATION-REFS");
            }
            xs.iBase += 25;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        xs.iDepth--;
        #endregion
      
        #region DISABLED-IN-MODE-IREFS
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "DISABLED-IN-MODE-IREFS";
        // 22 characters: five longs cover 20 and the uint at offset 21 covers the last 2. With
        // IsTagEnd(23), 24 characters must be available.
        xs.Require(24);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 73
                /* "I" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 18296229973262404
                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 19140594774048834
                        && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 9) * 2) == 12666708964212781
                            && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 13) * 2) == 19422065455988813
                                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 17) * 2) == 19422125585137709
                                    && *(uint*) ((byte*) xs.vpBase + (xs.iBase + 21) * 2) == 5439558))))))
            && xs.IsTagEnd(23))
        {
          xs.iBase += 23;
          bool bSsl;
          me.m_DISABLED_IN_MODE_IREFS = BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_IN_MODE_IREFS.__FromXml(xs, out bSsl);
          if (bSsl)
          {
            // '</' plus 22 characters is 24 wide, so Require(25) is used and iBase advances by 24.
            xs.Require(25);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 18296229973262404
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 19140594774048834
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 10) * 2) != 12666708964212781
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 14) * 2) != 19422065455988813
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 18) * 2) != 19422125585137709
             || *(uint*) ((byte*) xs.vpBase + (xs.iBase + 22) * 2) != 5439558)
            {
              xs.ExpectEndTag("DISABLED-IN-MODE-IREFS");
            }
            xs.iBase += 24;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        xs.iDepth--;
        #endregion
      
        #region STARTS-ON-EVENT-REF
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "STARTS-ON-EVENT-REF";
        // 19 characters: four longs cover 16, the uint at offset 17 covers 2, and the ushort at
        // offset 19 covers 1. IsTagEnd(20) gives Require(21).
        xs.Require(21);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 84
                /* "T" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 23081227268653139
                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 22236716439109716
                        && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 9) * 2) == 24207144352809038
                            && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 13) * 2) == 12666734734344261
                                && (*(uint*) ((byte*) xs.vpBase + (xs.iBase + 17) * 2) == 4522066
                                    && *(ushort*) ((byte*) xs.vpBase + (xs.iBase + 19) * 2) == 70))))))
            && xs.IsTagEnd(20))
        {
          xs.iBase += 20;
          bool bSsl;
          me.m_STARTS_ON_EVENT_REF = BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF.__FromXml(xs, out bSsl);
          if (bSsl)
          {
            // The end tag is 21 characters wide, so Require(22) is used and iBase advances by 21.
            xs.Require(22);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 23081227268653139
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 22236716439109716
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 10) * 2) != 24207144352809038
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 14) * 2) != 12666734734344261
             || *(uint*) ((byte*) xs.vpBase + (xs.iBase + 18) * 2) != 4522066
             || *(ushort*) ((byte*) xs.vpBase + (xs.iBase + 20) * 2) != 70)
            {
              xs.ExpectEndTag("STARTS-ON-EVENT-REF");
            }
            xs.iBase += 21;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        xs.iDepth--;
        #endregion
      
        #region VARIATION-POINT
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "VARIATION-POINT";
        // 15 characters: longs at offsets 1, 5 and 9 cover 12, the uint at offset 13 covers 2, and
        // the ushort at offset 15 covers 1. IsTagEnd(16) makes Require(17) necessary.
        xs.Require(17);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 65
                /* "A" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 20548025491456086
                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 22236836698259521
                        && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 9) * 2) == 22236866760474702
                            && (*(uint*) ((byte*) xs.vpBase + (xs.iBase + 13) * 2) == 5111881
                                && *(ushort*) ((byte*) xs.vpBase + (xs.iBase + 15) * 2) == 84)))))
            && xs.IsTagEnd(16))
        {
          xs.iBase += 16;
          bool bSsl;
          // This child is parsed by the shared VARIATION_POINT type, the same type that ToXml
          // writes for it.
          me.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__FromXml(xs, out bSsl);
          if (bSsl)
          {
            // '</' plus 15 characters is 17 wide, so Require(18) is used and iBase advances by 17.
            xs.Require(18);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 20548025491456086
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 22236836698259521
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 10) * 2) != 22236866760474702
             || *(uint*) ((byte*) xs.vpBase + (xs.iBase + 14) * 2) != 5111881
             || *(ushort*) ((byte*) xs.vpBase + (xs.iBase + 16) * 2) != 84)
            {
              xs.ExpectEndTag("VARIATION-POINT");
            }
            xs.iBase += 17;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        xs.iDepth--;
        #endregion
      
        #region EVENT-SOURCE-REF
        xs.SkipWhiteSpace();
        xs.iDepth++;
        xs.pTagStack[xs.iDepth] = "EVENT-SOURCE-REF";
        // 16 characters, read exactly by four longs at offsets 1, 5, 9 and 13. IsTagEnd(17) gives
        // Require(18).
        xs.Require(18);
        if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 60
            /* "<" */
            && (*(ushort*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) == 86
                /* "V" */
                && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 1) * 2) == 21955344541810757
                    && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 5) * 2) == 22236879645376596
                        && (*(long*) ((byte*) xs.vpBase + (xs.iBase + 9) * 2) == 19422061161218133
                            && *(long*) ((byte*) xs.vpBase + (xs.iBase + 13) * 2) == 19703544727863341))))
            && xs.IsTagEnd(17))
        {
          xs.iBase += 17;
          bool bSsl;
          me.m_EVENT_SOURCE_REF = BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF.__FromXml(xs, out bSsl);
          if (bSsl)
          {
            // The end tag is 18 characters wide, so Require(19) is used and iBase advances by 18.
            xs.Require(19);
            if (*(uint*) ((byte*) xs.vpBase + xs.iBase * 2) != 3080252
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 2) * 2) != 21955344541810757
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 6) * 2) != 22236879645376596
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 10) * 2) != 19422061161218133
             || *(long*) ((byte*) xs.vpBase + (xs.iBase + 14) * 2) != 19703544727863341)
            {
              xs.ExpectEndTag("EVENT-SOURCE-REF");
            }
            xs.iBase += 18;

            if (*(ushort*) ((byte*) xs.vpBase + xs.iBase * 2) == 62
            /* ">" */)
            {
              xs.iBase += 1;
            }
            else
            {
              xs.ScanEndTag();
            }
          }
        }
        xs.iDepth--;
        #endregion

        // Whitespace after the last child is skipped, and whatever follows is not consumed here.
        // That includes any child that appeared out of the order above. The caller learns through
        // bScanEndTag being true that this element's end tag has not been read yet.
        xs.SkipWhiteSpace();
      }
      else
      {
        // No child is scanned on this branch. Only whitespace is skipped, and bScanEndTag keeps
        // the value FindGt returned.
        xs.SkipWhiteSpace();
      }
      
      // The object is returned with every child that was not matched still null.
      return me;
    }
    #endregion
  }

}
