/*
 * Converts a LIFE-CYCLE-PERIOD element between XML text and an object with three optional
 * children: DATE, AR-RELEASE-VERSION and PRODUCT-RELEASE. The S and T attribute values are held in
 * m_S and m_T. ToXml writes the start tag and its attributes, then each non-null child in that
 * fixed order, then the end tag. FromXml wraps the text in a scan context and passes it to
 * FromXmlI. FromXmlI reads the attributes and then tries each child once, in the same order, by
 * comparing raw characters in the buffer; the child types' FromXmlE parse the children themselves.
 */
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_PERIOD;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using iXml = ValreRex.Xml.Helper;
using ScanCtx = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
  {/// <summary>LIFE-CYCLE-PERIOD</summary><remarks>Reference to a Date concept, e.g. a fixed date (point in time) or Labels that describe a period in time. Meta-model documentation: </remarks>
  public partial class LIFE_CYCLE_PERIOD : ARObjectBase
  {/// <summary>dummy-choice-list-element-name</summary>
    /// <summary>
    /// Null means absent. ___ToXml skips a null child, and FromXmlI leaves it null unless the DATE
    /// start tag is found when its turn comes.
    /// </summary>
    protected DATE
      m_DATE;

    public DATE
      DATE
      {
        get
          {
            return 
              m_DATE;
          }
        set
          {
            m_DATE 
              = value;
          }
      }/// <summary>dummy-choice-list-element-name</summary>
    /// <summary>
    /// Null when absent; it is written and read second, between DATE and PRODUCT-RELEASE.
    /// </summary>
    protected REVISION_LABEL_STRING
      m_AR_RELEASE_VERSION;

    public REVISION_LABEL_STRING
      AR_RELEASE_VERSION
      {
        get
          {
            return 
              m_AR_RELEASE_VERSION;
          }
        set
          {
            m_AR_RELEASE_VERSION 
              = value;
          }
      }/// <summary>dummy-choice-list-element-name</summary>
    /// <summary>
    /// Null when absent; it is the last child written and the last one FromXmlI tries.
    /// </summary>
    protected REVISION_LABEL_STRING
      m_PRODUCT_RELEASE;

    public REVISION_LABEL_STRING
      PRODUCT_RELEASE
      {
        get
          {
            return 
              m_PRODUCT_RELEASE;
          }
        set
          {
            m_PRODUCT_RELEASE 
              = value;
          }
      }/// <summary>Serialize this element.</summary>
    /// <summary>
    /// ___ToXml ends at the end tag with no line break, so this wrapper adds CRLF and each element
    /// written through it ends its own line.
    /// </summary>
    public
      override void ToXml(
        iXml::XmlStreamWriter 
          sbXml,
        string 
          sTag,
        string 
          sType)
      {EntryGuard.Check();
       ___ToXml(
         sbXml,
         sTag,
         sType);
       sbXml.Append('\r', '\n');
   return;}

        internal

        void
          ___ToXml(
            iXml::XmlStreamWriter 
              sbXml,
            string 
              sTag,
            string 
              sType)
          {
             int 
                abc;

   // Reserves space once before writing. Each attribute value gets 8 slots per character. Example:
   // sTag "LIFE-CYCLE-PERIOD" (17), m_S null, m_T "ab" gives 5+17+5+0+5+16+17+12 = 77.
   abc
          =
            5 + sTag.Length
          + 5 + (m_S == null ? 0 : m_S.Length * 8)
          + 5 + (m_T == null ? 0 : m_T.Length * 8)
          + 17 + 12;
                  sbXml.EnsureCapacity((uint)abc);
   sbXml.Append('<'); sbXml.Append(sTag);
   // xsi:type is written only when sType differs from this element's type name; passing
   // "LIFE-CYCLE-PERIOD" omits it.
   if (sType != "LIFE-CYCLE-PERIOD")
     sbXml.Append(" xsi:type=\"LIFE-CYCLE-PERIOD\"");

            // A null attribute value is left out entirely; a non-null one goes through
            // AppendEscaped inside double quotes.
            if (null != m_S)
              {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
              }
            if (null != m_T)
              {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
              }
            // The start tag is closed with '>' and a line break even when every child is null, so
            // it is never self-closed here.
            sbXml.Append('>', '\r', '\n');
            // The children are written in the same fixed order that FromXmlI expects, each with
            // its tag name and declared type name.
            if (null != m_DATE)
              m_DATE.ToXml(
                sbXml,
                "DATE","DATE");
            if (null != m_AR_RELEASE_VERSION)
              m_AR_RELEASE_VERSION.ToXml(
                sbXml,
                "AR-RELEASE-VERSION","REVISION-LABEL-STRING");
            if (null != m_PRODUCT_RELEASE)
              m_PRODUCT_RELEASE.ToXml(
                sbXml,
                "PRODUCT-RELEASE","REVISION-LABEL-STRING");
    sbXml.AppendEndTag(sTag);
   return;}

      /// <summary>Deserialize the element with tag &lt;LIFE-CYCLE-PERIOD&gt; from the XML fragment passed in the parameter.</summary>
      /// <param name="sXml">string containing an XML document with level-0-element &lt;LIFE-CYCLE-PERIOD&gt; from the input XML data.</param>
      /// <returns>instance of LIFE_CYCLE_PERIOD with values initialized from the input XML data.</returns>
      public static
        LIFE_CYCLE_PERIOD
        FromXml(
          string 
            sXml)
        {EntryGuard.Check();
         using (ScanCtx 
                  s
                =
                  new ScanCtx(
                    sXml,
                    "LIFE-CYCLE-PERIOD",
                    false))
           {bool
              s_b;
            // The out flag is discarded, so the root element's end tag is not scanned in this
            // method.
            return
              FromXmlI(                s,
                out s_b);}            }/// <param name="s">Scan Context.</param>
      /// <param name="bScanEndTag">Indicator that the end tag and also the enclosing start tag was already scanned. Do not scan the end tag in these cases</param>
      internal static
       unsafe
        LIFE_CYCLE_PERIOD
        FromXmlI(
          ScanCtx
            s,
          out
            bool
              bScanEndTag)
        {
         // Each pass of the loop skips whitespace, then compares the next two characters, read as
         // one 32-bit value, against a constant per known attribute.
         LIFE_CYCLE_PERIOD
           abc
         =
           new LIFE_CYCLE_PERIOD();        bool bHasAttr_S = false;        bool bHasAttr_T = false;
         while (true)
         {
             s.ScanWhitespaceOpt();
             s.EnsureCharactersAvailable(2);
             // m_attr holds the name of the attribute being tried while scanning and is reset to
             // null when the loop ends.
             s.m_attr = "S";
             if (*(UInt32*)(s.m_p + s.m_idx) == 3997779U)
             {
               // Skips the two matched characters and then reads the value. A second S throws
               // DUPLICATE_ATTRIBUTE with the current position.
               s.m_idx += 2;
               if (bHasAttr_S)
                 throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.Position);
               abc.m_S = s.ScanAttributeValue();
               bHasAttr_S = true;
             }
             else
             {
               s.m_attr = "T";
               if (*(UInt32*)(s.m_p + s.m_idx) == 3997780U)
               {
                 s.m_idx += 2;
                 if (bHasAttr_T)
                   throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.Position);
                 abc.m_T = s.ScanAttributeValue();
                 bHasAttr_T = true;
               }
               else
               {
                 // The loop exits only at '>' or "/>", which stay within the two characters
                 // ensured above. Any unrecognised attribute goes to SkipAttribute and is ignored.
                 if (*(char*)(s.m_p + s.m_idx) == '>'
                   || *(char*)(s.m_p + s.m_idx) == '/' && *(char*)(s.m_p + s.m_idx + 1) == '>')
                   break;
                 s.SkipAttribute();
               }
             }
         }
         s.m_attr = null;
         // True means the start tag ended with '>', so the content follows and the caller must
         // scan this element's end tag, as this method does for each child through bLoc. For any
         // other ending, ScanTagCloseAfterAttributes decides, and false skips the children.
         bScanEndTag = true;if (*(char*)(s.m_p + s.m_idx) == '>')
             s.m_idx++;
           else
           bScanEndTag = s.ScanTagCloseAfterAttributes();
         if (bScanEndTag)
         {
             s.ScanWhitespaceOpt();
             // Each child's name is pushed before the match attempt and popped afterwards, matched
             // or not, so m_stackTop returns to its value on entry. Each child is optional and is
             // tried exactly once.
             s.m_stack[++s.m_stackTop] = ("DATE");
             // The 6 characters cover the five compared below plus the one after them.
             s.EnsureCharactersAvailable(6);
             // The first two characters are tested alone so a mismatch fails fast. The rest are
             // read as one 64-bit value of four characters, and CheckTagEnd at the name's end
             // offset must also pass.
             if (*(char*)(s.m_p + s.m_idx) == '<'
               && *(char*)(s.m_p + s.m_idx + 1) == 'D'
               && *(UInt64*)(s.m_p + s.m_idx + 1) == 19422134174548036UL
               && s.CheckTagEnd(5U))
             {
               s.m_idx += 5;
               bool
                 bLoc;
               abc.m_DATE =
                 ValreRex.ASLL.DATE.FromXmlE(s, out bLoc);
               // bLoc true means DATE had content, so its end tag is checked here. The subtracted
               // parts are OR-ed together, giving zero only when every part matches; otherwise
               // ScanErrorEndTag is raised.
               if (bLoc)
                {
               // 7 covers the six characters compared and skipped plus the one tested for '>'.
               s.EnsureCharactersAvailable(7);
               if ((*(UInt32*)(s.m_p + s.m_idx) - 3080252UL
                 | *(UInt64*)(s.m_p + s.m_idx + 2) - 19422134174548036UL) != 0UL)
                  s.ScanErrorEndTag("DATE");
               // Skips the two leading characters and the four-character name. A '>' right after
               // is taken directly; anything else goes to ScanEndTagClose.
               s.m_idx += 6;
               if (*(char*)(s.m_p + s.m_idx) == '>')
                 s.m_idx++;
                   else
               s.ScanEndTagClose();
               }
             }--s.m_stackTop;
             s.ScanWhitespaceOpt();
             s.m_stack[++s.m_stackTop] = ("AR-RELEASE-VERSION");
             // Uses the same scheme as DATE: 19 characters (the '<' and the 18-character name) are
             // matched, plus one more for CheckTagEnd(19).
             s.EnsureCharactersAvailable(20);
             if (*(char*)(s.m_p + s.m_idx) == '<'
               && *(char*)(s.m_p + s.m_idx + 1) == 'A'
               && (*(UInt64*)(s.m_p + s.m_idx + 1) - 23081141369176129UL
                 | *(UInt64*)(s.m_p + s.m_idx + 5) - 18296169843916869UL
                 | *(UInt64*)(s.m_p + s.m_idx + 9) - 24207041275166803UL
                 | *(UInt64*)(s.m_p + s.m_idx + 13) - 20548029787537477UL
                 | (*(UInt32*)(s.m_p + s.m_idx + 17) - 5111887UL)) == 0UL
               && s.CheckTagEnd(19U))
             {
               s.m_idx += 19;
               bool
                 bLoc;
               abc.m_AR_RELEASE_VERSION =
                 ValreRex.ASLL.REVISION_LABEL_STRING.FromXmlE(s, out bLoc);
               if (bLoc)
                {
               // 21 covers the 20 end-tag characters plus the '>' test. The start-tag name
               // constants are reused here, shifted by two characters.
               s.EnsureCharactersAvailable(21);
               if ((*(UInt32*)(s.m_p + s.m_idx) - 3080252UL
                 | *(UInt64*)(s.m_p + s.m_idx + 2) - 23081141369176129UL
                 | *(UInt64*)(s.m_p + s.m_idx + 6) - 18296169843916869UL
                 | *(UInt64*)(s.m_p + s.m_idx + 10) - 24207041275166803UL
                 | *(UInt64*)(s.m_p + s.m_idx + 14) - 20548029787537477UL
                 | (*(UInt32*)(s.m_p + s.m_idx + 18) - 5111887UL)) != 0UL)
                  s.ScanErrorEndTag("AR-RELEASE-VERSION");
               s.m_idx += 20;
               if (*(char*)(s.m_p + s.m_idx) == '>')
                 s.m_idx++;
                   else
               s.ScanEndTagClose();
               }
             }--s.m_stackTop;
             s.ScanWhitespaceOpt();
             s.m_stack[++s.m_stackTop] = ("PRODUCT-RELEASE");
             // 17 covers 16 matched characters plus one. The 15-character name has an odd length,
             // so a final 16-bit compare handles the last character; the cast keeps that
             // difference within one character.
             s.EnsureCharactersAvailable(17);
             if (*(char*)(s.m_p + s.m_idx) == '<'
               && *(char*)(s.m_p + s.m_idx + 1) == 'P'
               && (*(UInt64*)(s.m_p + s.m_idx + 1) - 19140637724115024UL
                 | *(UInt64*)(s.m_p + s.m_idx + 5) - 12666734733623381UL
                 | *(UInt64*)(s.m_p + s.m_idx + 9) - 19422099815071826UL
                 | (*(UInt32*)(s.m_p + s.m_idx + 13) - 5439553UL)
                 | (UInt16)(*(UInt16*)(s.m_p + s.m_idx + 15) - 69)) == 0UL
               && s.CheckTagEnd(16U))
             {
               s.m_idx += 16;
               bool
                 bLoc;
               abc.m_PRODUCT_RELEASE =
                 ValreRex.ASLL.REVISION_LABEL_STRING.FromXmlE(s, out bLoc);
               if (bLoc)
                {
               s.EnsureCharactersAvailable(18);
               if ((*(UInt32*)(s.m_p + s.m_idx) - 3080252UL
                 | *(UInt64*)(s.m_p + s.m_idx + 2) - 19140637724115024UL
                 | *(UInt64*)(s.m_p + s.m_idx + 6) - 12666734733623381UL
                 | *(UInt64*)(s.m_p + s.m_idx + 10) - 19422099815071826UL
                 | (*(UInt32*)(s.m_p + s.m_idx + 14) - 5439553UL)
                 | (UInt16)(*(UInt16*)(s.m_p + s.m_idx + 16) - 69)) != 0UL)
                  s.ScanErrorEndTag("PRODUCT-RELEASE");
               s.m_idx += 17;
               if (*(char*)(s.m_p + s.m_idx) == '>')
                 s.m_idx++;
                   else
               s.ScanEndTagClose();
               }
             }--s.m_stackTop;
             // After the last child only whitespace is consumed; this element's end tag is left to
             // the caller.
             s.ScanWhitespaceOpt();}
         else
             s.ScanWhitespaceOpt();
           return
             (abc);
          }
      /// <summary>
      /// All fields start null, so a new instance serializes as a bare start and end tag, plus any
      /// S or T attributes.
      /// </summary>
      public LIFE_CYCLE_PERIOD(
        )
        {
        }
  }
}
