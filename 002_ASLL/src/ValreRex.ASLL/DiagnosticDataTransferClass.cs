/*
 * Parses and writes one XML element of type DIAGNOSTIC-DATA-TRANSFER-CLASS. It carries the
 * optional attributes S, T and UUID and a fixed sequence of child elements: SHORT-NAME,
 * SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
 * VARIATION-POINT, ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY. ToXml0 emits the children
 * in the same order that FromXml0 expects to find them, so a change to one side must be mirrored
 * on the other. FromXml creates a scanner and delegates to FromXml0, which reads UTF-16 characters
 * straight from the scanner's buffer through pointer arithmetic on s.sXml and s.xi. Each child is
 * parsed by its own type's FromXml0, which shares the same scanner position and element stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DiagnosticDataTransferClass;
using System;

using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Extends ARIdentifiable with three child elements of its own (fragments, variation point,
  /// access permission reference) and an access-permission-validity value, and supplies the XML
  /// writer and reader for the whole element, inherited members included.
  /// </summary>
  public class DIAGNOSTIC_DATA_TRANSFER_CLASS: ARIdentifiable
	{
    #region Class Attributes Serialization Properties
		/// <summary>
		/// Holds the parsed SHORT-NAME-FRAGMENTS child; stays null when the element is absent, and
		/// a null value is skipped on output.
		/// </summary>
		protected DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS	 m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Parsed VARIATION-POINT child; null means the element is neither read nor written.
		/// </summary>
		protected VARIATION_POINT	 m_VARIATION_POINT;

		/// <summary>
		/// Parsed ACCESS-PERMISSION-REF child; optional on both read and write.
		/// </summary>
		protected DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF	 m_ACCESS_PERMISSION_REF;

		/// <summary>
		/// Parsed ACCESS-PERMISSION-VALIDITY child; ToXml0 tests it against null like the other
		/// children, so a null value omits the element.
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;

    #endregion Class Attributes Serialization Properties

    #region Class Attributes Serialization Property Accessors

		/// <summary>
		/// Plain pass-through accessors with no validation; assigning null removes the matching
		/// element from the next ToXml output.
		/// </summary>
		public DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get { return m_ACCESS_PERMISSION_REF; }
			set { m_ACCESS_PERMISSION_REF = value; }
		}

		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
		{
			get { return m_ACCESS_PERMISSION_VALIDITY; }
			set { m_ACCESS_PERMISSION_VALIDITY = value; }
		}

    #endregion Class Attributes Serialization Property Accessors

    #region ToXml Method
    /// <summary>
    /// Writes the complete element through ToXml0 and then ends it with a CRLF line break; sType is
    /// the type name the caller expects, which controls whether xsi:type is written.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Both ToXml and FromXml make this call before they do any other work.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      ToXml0 (sbXml, sTag, sType);

      // Only the public entry point adds this trailing line break; nested callers use ToXml0
      // directly.
      sbXml.Put ('\r', '\n');
    }

    /// <summary>
    /// Writes the start tag with attributes, then each non-null child in the order FromXml0 scans
    /// them, then the closing tag via LlClosing.
    /// </summary>
    internal	void	ToXml0 (XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate handed to LlContinue before any write: fixed tag and attribute overhead plus
      // 8 units per character of each attribute value. Example: with sTag "SHORT-NAME" (10
      // characters), m_S of 3 characters and T and UUID null, the sum is 5+10+5+5+24+5+0+8+0+30+12
      // = 104.
      int nMax = 5				/* <" + sTag + */
                  + sTag.Length
                  + 5					/* </" + sTag + ">" */
                  + 5					/*  S="" */
                  + 	(m_S == null ? 0 : m_S.Length * 8)
                  + 5					/*  T="" */
                  + 	(m_T == null ? 0 : m_T.Length * 8)
                  + 8					/*  UUID="" */
                  + 	(m_UUID == null ? 0 : m_UUID.Length * 8)
                  + 30				/* xsi:type="DIAGNOSTIC_DATA_TRANSFER_CLASS" */
                  + 12
                  ;

      // Reserves the estimate once for the start tag and its attributes; the children reserve
      // their own space in their own ToXml calls.
      sbXml.LlContinue ((uint)nMax);

      sbXml.Put ('<');
      sbXml.Put (sTag);


      // Note: We do not write the attribute xsi:type="DIAGNOSTIC_DATA_TRANSFER_CLASS", if
      //       the type is of class DIAGNOSTIC-DATA-TRANSFER-CLASS.
      //
      if (sType	!= "DIAGNOSTIC-DATA-TRANSFER-CLASS")
      {
        // sType is compared as an exact string, so any other value, null included, causes this
        // attribute to be written.
        sbXml.Put	(" xsi:type=\"DIAGNOSTIC-DATA-TRANSFER-CLASS\"");

      }		// End if

      // Each attribute is written only when non-null, and PutEscaped is applied to its value; an
      // empty string still produces S="".
      if (m_S != null)
      {
        sbXml.Put(" S=\"");
        sbXml.PutEscaped (m_S);
        sbXml.Put('"');

      }		// End if

      if (m_T != null)
      {
        sbXml.Put(" T=\"");
        sbXml.PutEscaped (m_T);
        sbXml.Put('"');

      }		// End if

      if (m_UUID != null)
      {
        sbXml.Put(" UUID=\"");
        sbXml.PutEscaped (m_UUID);
        sbXml.Put('"');

      }		// End if



      // The start tag is closed with a line break before the children; the element is never
      // written in the self-closing form, even when it has no children.
      sbXml.Put ('>', '\r', '\n');
      // FromXml0 throws SE_SubelementOrSubelementsExpected when SHORT-NAME is missing, so leave
      // m_SHORT_NAME set if this output is to be read back by this class.
      if (m_SHORT_NAME != null)
          m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER");

      // Unlike the other children, this ToXml overload takes only the tag name.
      if (m_SHORT_NAME_FRAGMENTS != null)
          m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS");

      if (m_LONG_NAME != null)
          m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

      if (m_DESC != null)
          m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

      if (m_CATEGORY != null)
          m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING");

      if (m_ADMIN_DATA != null)
          m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA");

      if (m_INTRODUCTION != null)
          m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

      if (m_ANNOTATIONS != null)
          m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS");

      if (m_VARIATION_POINT != null)
          m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT");

      if (m_ACCESS_PERMISSION_REF != null)
          m_ACCESS_PERMISSION_REF.ToXml (sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-DATA-TRANSFER-CLASSACCESS-PERMISSION-REF");

      // Written last, which matches the last element scanned by FromXml0.
      if (m_ACCESS_PERMISSION_VALIDITY != null)
          m_ACCESS_PERMISSION_VALIDITY.ToXml (sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");


      // Closes the element that was opened with sTag.
      sbXml.LlClosing (sTag);

    }
    #endregion	ToXml Method

    /// <summary>
    /// Parses a whole XML string whose root must be DIAGNOSTIC-DATA-TRANSFER-CLASS and returns the
    /// populated object.
    /// </summary>
    public static DIAGNOSTIC_DATA_TRANSFER_CLASS FromXml (string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      // The using block disposes the scanner on return and also when a scan exception propagates
      // out.
      using (XmlScanner s = new XmlScanner (sXml, "DIAGNOSTIC-DATA-TRANSFER-CLASS", false))
				{

        bool		bScanEndTag;

        // The end-tag flag only matters to nested callers and is discarded here.
        return FromXml0	(s, out bScanEndTag);

			}	// End using of XmlScanner
    }	// End method


		/// <summary>
		/// Starts with s.xi just after the tag name. It reads the attributes, then the children,
		/// and leaves s.xi past this element's content. bScanEndTag tells the caller whether it
		/// still has to match a closing tag for this element.
		/// </summary>
		internal	static	DIAGNOSTIC_DATA_TRANSFER_CLASS	FromXml0
                                        (XmlScanner s, out bool bScanEndTag)
		{
      // Every character test below reads the buffer through raw pointers. s.sXml is used as the
      // address of UTF-16 text, so character index xi sits at byte offset xi*2.
      unsafe
      {
        DIAGNOSTIC_DATA_TRANSFER_CLASS	o
          = new DIAGNOSTIC_DATA_TRANSFER_CLASS ();

        // These flags catch an attribute that is repeated within one start tag; the second
        // occurrence throws SE_DoubledAttribute.
        bool bSFound = false;
        bool bTFound = false;
        bool bUUIDFound = false;

				// Runs once per attribute and stops only at '>' or '/>'. Any attribute other than
				// S, T and UUID is passed over with SkipAttributeValue.
				for (;;)
				{
          s.SkipText ();
          // Five characters is the longest look-ahead the tests below need ("UUID=").
          s.LlContinue (5);

          s.matchedAttribute = "S";
          // Two UTF-16 characters are read as one UInt32 and compared in a single step; a match
          // consumes the name and the '='.
          if ((*(UInt32*)((UInt64)s.sXml + (s.xi * 2)) == 3997779) /* S= */)
				  {
            s.xi	+= 2;

            if (bSFound)
              throw new XmlScanException (Error.SE_DoubledAttribute,
                  "S", s.sCurrentTag);

            // GetAttributeValue reads the value that follows the consumed "S=".
            o.m_S = s.GetAttributeValue ();
            bSFound = true;
				  }
          else
          {
            s.matchedAttribute = "T";
            if ((*(UInt32*)((UInt64)s.sXml + (s.xi * 2)) == 3997780) /* T= */)
            {
              s.xi	+= 2;

              if (bTFound)
                throw new XmlScanException (Error.SE_DoubledAttribute,
                    "T", s.sCurrentTag);

              o.m_T = s.GetAttributeValue ();
              bTFound = true;
				    }
            else
            {
              s.matchedAttribute = "UUID";
              // The first four characters are read as a UInt64 and the fifth as a UInt16, each
              // minus its expected value, and the results are OR-ed together. The total is zero
              // only when all five characters match, and then 5 is added to s.xi.
              if (((*(UInt64*)(((UInt64)s.sXml + (s.xi * 2)) + 0)
                    - 19140611954507861L  /* UUID */)
                  | (UInt64)(UInt32)( *(UInt16*)(((UInt64)s.sXml + ((s.xi + 4) * 2)) + 0)   /* = */
                    - 61)) == 0)
				      {
                s.xi	+= 5;

                if (bUUIDFound)
                  throw new XmlScanException (Error.SE_DoubledAttribute,
                      "UUID", s.sCurrentTag);

                o.m_UUID = s.GetAttributeValue ();
                bUUIDFound = true;
				      }
              else
                if ((*(UInt16*)(((UInt64)s.sXml + (s.xi * 2)) + 0) == 62)   /* > */
                    || ((*(UInt16*)(((UInt64)s.sXml + (s.xi * 2)) + 0) == 47)   /* / */
                        && (*(UInt16*)(((UInt64)s.sXml + ((s.xi + 1) * 2)) + 0) == 62)))   /* > */
				        {
                  // s.xi is left on the '>' or '/' so that the code after the loop can tell which
                  // of the two ended the start tag.
                  break;
				        }
              else
					      s.SkipAttributeValue ();
            }
          }

        }	// End for

        // matchedAttribute is set before each attribute test and cleared once the attribute loop
        // is done.
        s.matchedAttribute = null;

        bScanEndTag = true;

        // A plain '>' means content follows, so it is consumed and bScanEndTag stays true.
        if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 62 /* > */)
        {
          s.xi++;
        }
        else
        {
          // Otherwise the tag ended with '/'. ReadCloseTag's result decides both whether the
          // children are scanned and what the caller receives in bScanEndTag.
          bScanEndTag = s.ReadCloseTag ();
				}
        // All children are scanned strictly in schema order. An optional child that is absent
        // leaves its field null, and scanning moves on to the next name at the same position.
        if (bScanEndTag)
        {
          s.SkipText ();

          // Scanning of element SHORT-NAME

          ++s.nos;
          // The child name is pushed onto asElementStack before the test and popped afterward, so
          // nos returns to its previous depth after each child.
          s.asElementStack[s.nos]	= "SHORT-NAME";
          // Twelve characters covers the longest look-ahead of the open-tag test, which reads
          // through index xi+11.
          s.LlContinue (12);

          // '<' at xi, then characters xi+1..xi+4 and xi+5..xi+8 as UInt64 values and xi+9..xi+10
          // as a UInt32, giving ten name characters. isMatchCurrentTag(11) then checks what
          // follows the name at that span, and s.xi advances by 11.
          if	((*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 60 /* < */
              && (((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 1)	* 2))
                    + 0)   /* SHOR */ - 23081287397408851L)
                  | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 5)	* 2))
                        + 0)   /* T-NA */ - 18296208496590932L)
                    | (*(UInt32*)(((UInt64)s.sXml + ((s.xi + 9)	* 2))
                          + 0)   /* ME */ - 4522061)))) == 0
              && s.isMatchCurrentTag (11)))
				  {
            s.xi	+= 11;

            bool bScanEndTag1;

            // IDENTIFIER.FromXml0 consumes the attributes and content of the child and reports
            // whether a closing tag still remains.
            o.m_SHORT_NAME
                = IDENTIFIER.FromXml0 (s, out bScanEndTag1);

            // The closing tag is matched only when the child says one follows; a self-closed child
            // has nothing left to match.
            if (bScanEndTag1)
            {
              s.LlContinue (13);

              // The same OR-of-differences test is applied to "</" plus the name, shifted by one
              // character because the prefix has two characters. Any mismatch goes to ScanError.
              if	((((*(UInt32*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) - 3080252 /* </ */)
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 2) * 2))
                          + 0)   /* SHOR */ - 23081287397408851L))) | ((
                      *(UInt64*)(((UInt64)s.sXml + ((s.xi + 6) * 2))
                        + 0)   /* T-NA */ - 18296208496590932L) | (*(UInt32*)(((UInt64)s.sXml
                            + ((s.xi + 10) * 2)) + 0)   /* ME */
                          - 4522061))) != 0)
              {
                s.ScanError ("SHORT-NAME");
              }

              // Steps past "</" plus the ten-character name, 12 characters in all.
              s.xi	+= 12;

              // A '>' directly after the name is consumed here; any other character is left for
              // SkipCloseTag to handle.
              if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 62 /* > */)
              {
                s.xi++;
              }
              else
              {
                s.SkipCloseTag ();
					    }
            }		// End if SHORT-NAME was correctly closed
          }
          else
          {
            // SHORT-NAME is the only child whose absence throws; every other child is optional.
            throw
                new XmlScanException (Error.SE_SubelementOrSubelementsExpected,
                    "SHORT-NAME", s.sCurrentTag);
				  }

          // Pops the name pushed above, whether or not the element was found.
          --s.nos;
          s.SkipText ();

          // Scanning of element SHORT-NAME-FRAGMENTS

          ++s.nos;
          s.asElementStack[s.nos]	= "SHORT-NAME-FRAGMENTS";
          // 22 characters: '<' plus the 20-character name plus one character for
          // isMatchCurrentTag(21) to examine.
          s.LlContinue (22);

          // The 20 name characters are tested as five UInt64 reads at offsets 1, 5, 9, 13 and 17.
          // There is no else branch, so a missing element is simply skipped.
          if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 60 /* < */
                && (((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 1) * 2))
                      + 0)   /* SHOR */ - 23081287397408851L)
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 5) * 2))
                          + 0)   /* T-NA */ - 18296208496590932L)
                      | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 9) * 2))
                            + 0)   /* ME-F */ - 19703441647796301L)
                        | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 13) * 2))
                              + 0)   /* RAGM */ - 21673878153658450L)
                          | (*(UInt64*)(((UInt64)s.sXml + ((s.xi + 17) * 2))
                                + 0)   /* ENTS */
                              - 23362783849349189L)))))) == 0
                && s.isMatchCurrentTag (21))
          {
            s.xi	+= 21;

            bool bScanEndTag2;

            o.m_SHORT_NAME_FRAGMENTS
                = DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS.FromXml0
                    (s, out bScanEndTag2);

            if (bScanEndTag2)
            {
              s.LlContinue (23);

              // The closing test uses the same five reads, each moved one character to the right
              // to allow for the two-character "</" prefix.
              if	((((*(UInt32*)((UInt64)s.sXml + (((UInt64)s.xi) * 2))
                      - 3080252 /* </ */) | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 2) * 2))
                              + 0)   /* SHOR */ - 23081287397408851L)))
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 6) * 2))
                          + 0)   /* T-NA */ - 18296208496590932L) | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 10) * 2))
                              + 0)   /* ME-F */ - 19703441647796301L)
                            | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 14) * 2))
                                  + 0)   /* RAGM */ - 21673878153658450L)
                              | (*(UInt64*)(((UInt64)s.sXml + ((s.xi + 18) * 2))
                                    + 0)   /* ENTS */
                                  - 23362783849349189L))))) != 0)
              {
                s.ScanError ("SHORT-NAME-FRAGMENTS");
              }

              // Steps past 2 + 20 characters of the closing tag.
              s.xi	+= 22;

              if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 62 /* > */)
              {
                s.xi++;
              }
              else
              {
                s.SkipCloseTag ();
					    }
            }		// End if SHORT-NAME-FRAGMENTS was correctly closed
				  }

          --s.nos;
          s.SkipText ();

          // Scanning of element LONG-NAME

          ++s.nos;
          s.asElementStack[s.nos]	= "LONG-NAME";
          s.LlContinue (11);

          // A nine-character name: two UInt64 reads cover eight characters, and the ninth is read
          // as a UInt16 and widened to UInt64 before it is OR-ed in.
          if	((*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 60 /* < */
              && (((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 1)	* 2))
                    + 0)   /* LONG */ - 19985058359083084L)
                  | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 5)	* 2))
                        + 0)   /* -NAM */ - 21673852384706605L)
                    | (UInt64)(UInt32)(*(UInt16*)(((UInt64)s.sXml + ((s.xi + 9)	* 2))
                          + 0)   /* E */ - 69)))) == 0
              && s.isMatchCurrentTag (10)))
				  {
            s.xi	+= 10;

            bool bScanEndTag4;

            // MULTILANGUAGE_LONG_NAME.FromXml0 handles the content; this method handles only the
            // surrounding tags.
            o.m_LONG_NAME
                = MULTILANGUAGE_LONG_NAME.FromXml0 (s, out bScanEndTag4);

            if (bScanEndTag4)
            {
              s.LlContinue (12);

              if	((((*(UInt32*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) - 3080252 /* </ */)
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 2) * 2))
                          + 0)   /* LONG */
                        - 19985058359083084L)))
                  | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 6) * 2))
                        + 0)   /* -NAM */ - 21673852384706605L) | (UInt64)(UInt32)(*(UInt16*)(((UInt64)s.sXml
                              + ((s.xi + 10) * 2)) + 0)   /* E */ - 69))) != 0)
              {
                s.ScanError ("LONG-NAME");
              }

              s.xi	+= 11;

              if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 62 /* > */)
              {
                s.xi++;
              }
              else
              {
                s.SkipCloseTag ();
					    }
            }		// End if LONG-NAME was correctly closed
          }

          --s.nos;
          s.SkipText ();

          // Scanning of element DESC

          ++s.nos;
          s.asElementStack[s.nos]	= "DESC";
          s.LlContinue (6);

          // "DESC" is exactly four characters, so a single UInt64 comparison matches the whole
          // name.
          if	(*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2))
                == 60 /* < */
                && ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 1) * 2))
                      + 0)   /* DESC */ - 18859179926421572L) == 0
                && s.isMatchCurrentTag (5)))
          {
            s.xi	+= 5;

            bool bScanEndTag5;

            o.m_DESC
                = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml0 (s, out bScanEndTag5);

            if (bScanEndTag5)
            {
              s.LlContinue (7);

              // The closing form needs only two reads: "</" as a UInt32 and the name as a UInt64.
              if	(((*(UInt32*)((UInt64)s.sXml + (((UInt64)s.xi) * 2))
                      - 3080252 /* </ */) | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 2) * 2))
                              + 0)   /* DESC */ - 18859179926421572L)))
                        != 0)
              {
                s.ScanError ("DESC");
              }

              s.xi	+= 6;

              if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 62 /* > */)
              {
                s.xi++;
              }
              else
              {
                s.SkipCloseTag ();
					    }
            }		// End if DESC was correctly closed
					}

          --s.nos;
          s.SkipText ();

          // Scanning of element CATEGORY

          ++s.nos;
          s.asElementStack[s.nos]	= "CATEGORY";
          s.LlContinue (10);

          // Eight characters fit into two UInt64 reads with no remainder.
          if	((*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 60 /* < */
              && ((((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 1)	* 2))
                      + 0)   /* CATE */ - 19422134174548035L)
                    | (*(UInt64*)(((UInt64)s.sXml + ((s.xi + 5)	* 2))
                          + 0)   /* GORY */ - 25051625119744071L))) == 0)
              && s.isMatchCurrentTag (9)))
				  {
            s.xi	+= 9;

            bool bScanEndTag6;

            o.m_CATEGORY
                = CATEGORY_STRING.FromXml0 (s, out bScanEndTag6);

            if (bScanEndTag6)
            {
              s.LlContinue (11);

              if	((((*(UInt32*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) - 3080252 /* </ */)
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 2) * 2))
                          + 0)   /* CATE */ - 19422134174548035L)))
                  | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 6) * 2))
                        + 0)   /* GORY */ - 25051625119744071L))) != 0)
              {
                s.ScanError ("CATEGORY");
              }

              s.xi	+= 10;

              if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 62 /* > */)
              {
                s.xi++;
              }
              else
              {
                s.SkipCloseTag ();
					    }
            }		// End if CATEGORY was correctly closed
          }

          --s.nos;
          s.SkipText ();

          // Scanning of element ADMIN-DATA

          ++s.nos;
          s.asElementStack[s.nos]	= "ADMIN-DATA";
          s.LlContinue (12);

          // Ten characters, matched by two UInt64 reads and one UInt32 read.
          if	((*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 60 /* < */
              && (((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 1)	* 2))
                    + 0)   /* ADMI */ - 20548004016816193L)
                  | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 5)	* 2))
                        + 0)   /* N-DA */ - 18296165546917966L)
                    | (*(UInt32*)(((UInt64)s.sXml + ((s.xi + 9)	* 2))
                          + 0)   /* TA */ - 4259924)))) == 0
              && s.isMatchCurrentTag (11)))
				  {
            s.xi	+= 11;

            bool bScanEndTag7;

            // The type name is written in full, ValreRex.ASLL.ADMIN_DATA, so it cannot resolve to
            // the m_ADMIN_DATA field or a same-named member.
            o.m_ADMIN_DATA
                = ValreRex.ASLL.ADMIN_DATA.FromXml0	(s, out bScanEndTag7);

            if (bScanEndTag7)
            {
              s.LlContinue (13);

              if	((((*(UInt32*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) - 3080252 /* </ */)
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 2) * 2))
                          + 0)   /* ADMI */ - 20548004016816193L)))
                  | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 6) * 2))
                        + 0)   /* N-DA */ - 18296165546917966L) | (*(UInt32*)(((UInt64)s.sXml
                              + ((s.xi + 10) * 2)) + 0)   /* TA */ - 4259924)))
                        != 0)
              {
                s.ScanError ("ADMIN-DATA");
              }

              s.xi	+= 12;

              if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 62 /* > */)
              {
                s.xi++;
              }
              else
              {
                s.SkipCloseTag ();
					    }
            }		// End if ADMIN-DATA was correctly closed
          }

          --s.nos;
          s.SkipText ();

          // Scanning of element INTRODUCTION

          ++s.nos;
          s.asElementStack[s.nos]	= "INTRODUCTION";
          s.LlContinue (14);

          // Twelve characters, matched by three UInt64 reads.
          if	((*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 60 /* < */
              && (((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 1)	* 2))
                    + 0)   /* INTR */ - 23081308872638537L)
                  | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 5)	* 2))
                        + 0)   /* ODUC */ - 18859188516290639L)
                    | (*(UInt64*)(((UInt64)s.sXml + ((s.xi + 9) * 2))
                          + 0)   /* TION */ - 21955387490631764L)))) == 0
              && s.isMatchCurrentTag (13)))
				  {
            s.xi	+= 13;

            bool bScanEndTag8;

            o.m_INTRODUCTION
                = DOCUMENTATION_BLOCK.FromXml0 (s, out bScanEndTag8);

            if (bScanEndTag8)
            {
              s.LlContinue (15);

              if	((((*(UInt32*)((UInt64)s.sXml + (((UInt64)s.xi) * 2))
                      - 3080252 /* </ */) | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 2) * 2))
                              + 0)   /* INTR */ - 23081308872638537L)))
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 6) * 2))
                          + 0)   /* ODUC */ - 18859188516290639L) | (*(UInt64*)(((UInt64)s.sXml + ((s.xi + 10) * 2))
                              + 0)   /* TION */ - 21955387490631764L)))
                        != 0)
              {
                s.ScanError ("INTRODUCTION");
              }

              s.xi	+= 14;

              if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 62 /* > */)
              {
                s.xi++;
              }
              else
              {
                s.SkipCloseTag ();
					    }
            }		// End if INTRODUCTION was correctly closed
          }

          --s.nos;
          s.SkipText ();

          // Scanning of element ANNOTATIONS

          ++s.nos;
          s.asElementStack[s.nos]	= "ANNOTATIONS";
          s.LlContinue (13);

          // Eleven characters, matched as 4 + 4 + 2 + 1 characters with UInt64, UInt64, UInt32 and
          // a widened UInt16.
          if	((*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 60 /* < */
              && (((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 1)	* 2))
                    + 0)   /* ANNO */ - 22236858172702785L)
                  | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 5)	* 2))
                        + 0)   /* TATI */ - 20548034081390676L)
                    | (*(UInt32*)(((UInt64)s.sXml + ((s.xi + 9)	* 2))
                          + 0)   /* ON */ - 5111887)
                      | (UInt64)(UInt32)(*(UInt16*)(((UInt64)s.sXml + ((s.xi + 11) * 2))
                            + 0)   /* S */ - 83)))) == 0
              && s.isMatchCurrentTag (12)))
				  {
            s.xi	+= 12;

            bool bScanEndTag9;

            // The type name is fully qualified here as well, ValreRex.ASLL.ANNOTATIONS.
            o.m_ANNOTATIONS
                = ValreRex.ASLL.ANNOTATIONS.FromXml0 (s, out bScanEndTag9);

            if (bScanEndTag9)
            {
              s.LlContinue (14);

              if	((((*(UInt32*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) - 3080252 /* </ */)
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 2) * 2))
                          + 0)   /* ANNO */ - 22236858172702785L)))
                  | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 6) * 2))
                        + 0)   /* TATI */ - 20548034081390676L)
                    | ((*(UInt32*)(((UInt64)s.sXml + ((s.xi + 10) * 2))
                          + 0)   /* ON */ - 5111887) | (UInt64)(UInt32)(*(UInt16*)(((UInt64)s.sXml
                              + ((s.xi + 12) * 2)) + 0)   /* S */
                            - 83)))) != 0)
              {
                s.ScanError ("ANNOTATIONS");
              }

              s.xi	+= 13;

              if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 62 /* > */)
              {
                s.xi++;
              }
              else
              {
                s.SkipCloseTag ();
					    }
            }		// End if ANNOTATIONS was correctly closed
          }

          --s.nos;
          s.SkipText ();

          // Scanning of element VARIATION-POINT

          ++s.nos;
          s.asElementStack[s.nos]	= "VARIATION-POINT";
          s.LlContinue (17);

          // Fifteen characters, matched as 4 + 4 + 4 + 2 + 1; the 16 passed to isMatchCurrentTag
          // is the name length plus the '<'.
          if	((*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 60 /* < */
              && (((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 1)	* 2))
                    + 0)   /* VARI */ - 20548025491456086L)
                  | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 5)	* 2))
                        + 0)   /* ATIO */ - 22236836698259521L)
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 9)	* 2))
                          + 0)   /* N-PO */ - 22236866760474702L)
                      | ((*(UInt32*)(((UInt64)s.sXml + ((s.xi + 13)	* 2))
                            + 0) /* IN */ - 5111881)
                        | (UInt64)(UInt32)(*(UInt16*)(((UInt64)s.sXml + ((s.xi + 15)	* 2))
                              + 0) /* T */ - 84)))))) == 0 && s.isMatchCurrentTag (16)))
            {
            s.xi	+= 16;

            bool bScanEndTag11;

            // The type name is fully qualified because VARIATION_POINT is also the name of a
            // property of this class.
            o.m_VARIATION_POINT
                = ValreRex.ASLL.VARIATION_POINT.FromXml0	(s, out bScanEndTag11);

            if (bScanEndTag11)
            {
              s.LlContinue (18);

              if	((((*(UInt32*)((UInt64)s.sXml + (((UInt64)s.xi) * 2))
                      - 3080252 /* </ */) | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 2) * 2))
                              + 0)   /* VARI */ - 20548025491456086L)))
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 6) * 2))
                          + 0)   /* ATIO */ - 22236836698259521L) | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 10) * 2))
                              + 0)   /* N-PO */ - 22236866760474702L)
                            | ((*(UInt32*)(((UInt64)s.sXml + ((s.xi + 14) * 2))
                                  + 0) /* IN */ - 5111881)
                              | (UInt64)(UInt32)(*(UInt16*)(((UInt64)s.sXml + ((s.xi + 16) * 2))
                                    + 0) /* T */ - 84))))) != 0)
              {
                s.ScanError ("VARIATION-POINT");
              }

              s.xi	+= 17;

              if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 62 /* > */)
              {
                s.xi++;
              }
              else
              {
                s.SkipCloseTag ();
					    }
            }		// End if VARIATION-POINT was correctly closed
          }

          --s.nos;
          s.SkipText ();

          // Scanning of element ACCESS-PERMISSION-REF

          ++s.nos;
          s.asElementStack[s.nos]	= "ACCESS-PERMISSION-REF";
          s.LlContinue (23);

          // Twenty-one characters: five UInt64 reads plus one widened UInt16; s.xi advances by 22
          // when the name matches.
          if	((*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 60 /* < */
              && (((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 1)	* 2))
                    + 0)   /* ACCE */ - 19422061160235073L)
                  | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 5)	* 2))
                        + 0)   /* SS-P */ - 22518191415820371L)
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 9)	* 2))
                          + 0)   /* ERMI */ - 20548004017733701L)
                      | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 13)	* 2))
                            + 0) /* SSIO */ - 22236836698194003L)
                        | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 17)	* 2))
                              + 0) /* N-RE */ - 19422125583302734L)
                          | (UInt64)(UInt32)(*(UInt16*)(((UInt64)s.sXml + ((s.xi + 21)	* 2))
                                + 0)   /* F */ - 70))))))) == 0
              && s.isMatchCurrentTag (22)))
				  {
            s.xi	+= 22;

            bool bScanEndTag12;

            // This type is specific to this element's reference child and is not the
            // ARIdentifiable reference type.
            o.m_ACCESS_PERMISSION_REF
                = DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF.FromXml0
                    (s, out bScanEndTag12);

            if (bScanEndTag12)
            {
              s.LlContinue (24);

              if	((((*(UInt32*)((UInt64)s.sXml + (((UInt64)s.xi) * 2))
                      - 3080252 /* </ */) | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 2) * 2))
                              + 0)   /* ACCE */ - 19422061160235073L)))
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 6) * 2))
                          + 0)   /* SS-P */ - 22518191415820371L) | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 10) * 2))
                              + 0)   /* ERMI */ - 20548004017733701L)
                            | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 14) * 2))
                                  + 0) /* SSIO */ - 22236836698194003L)
                              | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 18) * 2))
                                    + 0) /* N-RE */ - 19422125583302734L)
                                | (UInt64)(UInt32)(*(UInt16*)(((UInt64)s.sXml + ((s.xi + 22) * 2))
                                      + 0) /* F */ - 70)))))) != 0)
              {
                s.ScanError ("ACCESS-PERMISSION-REF");
              }

              s.xi	+= 23;

              if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 62 /* > */)
              {
                s.xi++;
              }
              else
              {
                s.SkipCloseTag ();
					    }
            }		// End if ACCESS-PERMISSION-REF was correctly closed
          }

          --s.nos;
          s.SkipText ();

          // Scanning of element ACCESS-PERMISSION-VALIDITY

          ++s.nos;
          s.asElementStack[s.nos]	= "ACCESS-PERMISSION-VALIDITY";
          s.LlContinue (28);

          // Twenty-six characters, matched by six UInt64 reads and one UInt32 read. LlContinue(28)
          // covers the '<', the name and the one character that follows.
          if	((*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 60 /* < */
              && (((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 1)	* 2))
                    + 0)   /* ACCE */ - 19422061160235073L)
                  | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 5)	* 2))
                        + 0)   /* SS-P */ - 22518191415820371L)
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 9)	* 2))
                          + 0)   /* ERMI */ - 20548004017733701L)
                      | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 13)	* 2))
                            + 0) /* SSIO */ - 22236836698194003L)
                        | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 17)	* 2))
                              + 0) /* N-VA */ - 18296242856329294L)
                          | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 21)	* 2))
                                + 0) /* LIDI */ - 20547965362438220L)
                            | (*(UInt32*)(((UInt64)s.sXml + ((s.xi + 25)
                                  * 2))
                                + 0) /* TY */ - 5832788)))))))) == 0
              && s.isMatchCurrentTag (27)))
				  {
            s.xi	+= 27;

            bool bScanEndTag13;

            // The enum wrapper type parses the element's text itself; only the tags are handled
            // here.
            o.m_ACCESS_PERMISSION_VALIDITY
                = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXml0 (s, out bScanEndTag13);

            if (bScanEndTag13)
            {
              s.LlContinue (29);

              if	((((*(UInt32*)((UInt64)s.sXml + (((UInt64)s.xi) * 2))
                      - 3080252 /* </ */) | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 2) * 2))
                              + 0)   /* ACCE */ - 19422061160235073L)))
                    | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 6) * 2))
                          + 0)   /* SS-P */ - 22518191415820371L) | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 10) * 2))
                              + 0)   /* ERMI */ - 20548004017733701L)
                            | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 14) * 2))
                                  + 0) /* SSIO */ - 22236836698194003L)
                              | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 18) * 2))
                                    + 0) /* N-VA */ - 18296242856329294L)
                                | ((*(UInt64*)(((UInt64)s.sXml + ((s.xi + 22) * 2))
                                      + 0) /* LIDI */ - 20547965362438220L)
                                  | (*(UInt32*)(((UInt64)s.sXml
                                        + ((s.xi + 26) * 2))  + 0) /* TY */
                                      - 5832788))))))) != 0)
              {
                s.ScanError ("ACCESS-PERMISSION-VALIDITY");
              }

              s.xi	+= 28;

              if (*(UInt16*)((UInt64)s.sXml + (((UInt64)s.xi) * 2)) == 62 /* > */)
              {
                s.xi++;
              }
              else
              {
                s.SkipCloseTag ();
					    }
            }		// End if ACCESS-PERMISSION-VALIDITY was correctly closed
          }

          // After the last child, any trailing text is skipped so that the caller finds this
          // element's own closing tag at s.xi.
          --s.nos;
          s.SkipText ();
        }
        else
        {
          // With no children to scan, only the text that follows is skipped; every child field
          // stays null.
          s.SkipText ();
				}

        // Returned even when only the attributes were set; the caller decides from bScanEndTag
        // whether a closing tag still has to be read.
        return o;

			}	// End unsafe
    }

  }
}
