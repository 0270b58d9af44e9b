/*
 * Reads and writes one ETHERNET-COMMUNICATION-CONTROLLER XML element as a partial class on top of
 * ARIdentifiable, adding three child properties to the identifiable fields it inherits. ToXml and
 * WriteElement write a start tag with optional S, T and UUID attributes, then each non-null child
 * in a fixed order, then the end tag. FromXml wraps a string in a scanner, and ScanXml parses that
 * text by reading the scanner's UTF-16 buffer through raw pointers and comparing characters in 2-,
 * 4- and 8-byte blocks. ScanXml reads attributes first, then children in the same order the writer
 * uses. Parsing shares the scanner's current index and the name stack in gemSE, indexed by
 * oConsistencyControlLevel, with the child ScanXml calls it makes.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONTROLLER;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
 
    public partial class ETHERNET_COMMUNICATION_CONTROLLER : ARIdentifiable
    {
      /// <summary>
      /// Holds the parsed SHORT-NAME-FRAGMENTS child. It stays null when the element is absent, and
      /// WriteElement skips it while it is null.
      /// </summary>
      protected ETHERNET_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  
      /// <summary>
      /// Plain accessor with no validation, so null is accepted and means the child is omitted on
      /// write.
      /// </summary>
      public ETHERNET_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
          get { return m_SHORT_NAME_FRAGMENTS; }
          set { m_SHORT_NAME_FRAGMENTS = value; }
      }

      /// <summary>
      /// Holds the VARIATION-POINT child. ScanXml sets it only when that element is present, and
      /// WriteElement writes it only when it is non-null.
      /// </summary>
      protected VARIATION_POINT m_VARIATION_POINT;
  
      public VARIATION_POINT VARIATION_POINT
      {
          get { return m_VARIATION_POINT; }
          set { m_VARIATION_POINT = value; }
      }

      /// <summary>
      /// Holds the ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS child. It is read last by ScanXml and
      /// written last by WriteElement.
      /// </summary>
      protected ETHERNET_COMMUNICATION_CONTROLLERETHERNET_COMMUNICATION_CONTROLLER_VARIANTS m_ETHERNET_COMMUNICATION_CONTROLLER_VARIANTS;
  
      public ETHERNET_COMMUNICATION_CONTROLLERETHERNET_COMMUNICATION_CONTROLLER_VARIANTS ETHERNET_COMMUNICATION_CONTROLLER_VARIANTS
      {
          get { return m_ETHERNET_COMMUNICATION_CONTROLLER_VARIANTS; }
          set { m_ETHERNET_COMMUNICATION_CONTROLLER_VARIANTS = value; }
      }

#region ToXml
    /// <summary>
    /// Writes this object as one complete element followed by a line break, using sTag as the
    /// element name and sType to decide whether an xsi:type attribute is needed.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Runs before anything is written, so if it throws, this method has added nothing to the
      // writer.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      WriteElement(sbXml, sTag, sType);
      // Appends CR LF after everything WriteElement produced, including the end tag.
      sbXml.WriteChars('\r', '\n');
    }

    /// <summary>
    /// Writes the start tag with its attributes, every non-null child through the child's own
    /// ToXml, and the end tag, but no trailing line break.
    /// </summary>
    internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the space for the start tag only; children are not counted. Each attribute adds
      // a fixed amount plus eight per character of its value. For example, sTag
      // "ETHERNET-COMMUNICATION-CONTROLLER" (33 characters), null m_S and m_T, and a 3-character
      // m_UUID give 5+33+5+5+8+24+33+12 = 125.
      int nReserve = 5 + sTag.Length 
                                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                                + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
                                + 33 + 12;
			// Reserves room in the writer for the estimate computed above, before any character of
			// the start tag is written.
			sbXml.Reserve(((uint)(nReserve)));
			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);
      // When the caller's expected type already equals this element's type, no xsi:type attribute
      // is written. Any other sType value, including null, adds it.
      if (sType != "ETHERNET-COMMUNICATION-CONTROLLER")
      {
      sbXml.WriteString(" xsi:type=\"ETHERNET-COMMUNICATION-CONTROLLER\"");
      }
      // Each attribute is written only when its field is non-null, with the value escaped. An
      // empty string still produces the attribute with an empty value.
      if(m_S != null)
      {
        sbXml.WriteString(" S=\"");      
        sbXml.WriteEscaped(m_S); 
        sbXml.WriteChar('\"');
      }
      if(m_T != null)
      {
        sbXml.WriteString(" T=\"");      
        sbXml.WriteEscaped(m_T); 
        sbXml.WriteChar('\"');
      }
      if(m_UUID != null)
      {
        sbXml.WriteString(" UUID=\"");      
        sbXml.WriteEscaped(m_UUID); 
        sbXml.WriteChar('\"');
      }
      // Closes the start tag with '>' and a line break. The element is always written as an open
      // and close pair, even when every child is null.
      sbXml.WriteChars('>','\r','\n');
    // Children follow the same order in which ScanXml tests for them, so text written here is read
    // back in sequence.
    if (m_SHORT_NAME != null)
    {
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    if (m_SHORT_NAME_FRAGMENTS != null)
    {
      // Fragment, annotation and variant children take only a tag name, while the other children
      // also receive a type name.
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
    }
    if (m_LONG_NAME != null)
    {
      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    }
    if (m_DESC != null)
    {
      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }
    if (m_CATEGORY != null)
    {
      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    }
    if (m_ADMIN_DATA != null)
    {
      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    }
    if (m_INTRODUCTION != null)
    {
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    }
    if (m_ANNOTATIONS != null)
    {
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    }
    if (m_VARIATION_POINT != null)
    {
      m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }
    if (m_ETHERNET_COMMUNICATION_CONTROLLER_VARIANTS != null)
    {
      m_ETHERNET_COMMUNICATION_CONTROLLER_VARIANTS.ToXml(sbXml, "ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS");
    }
    // Closes the element with sTag, matching the name used in the start tag.
    sbXml.WriteEndTag(sTag);
    }
#endregion ToXml

#region FromXml
    /// <summary>
    /// Parses a complete element from a string and returns the populated object. The end-of-tag
    /// flag from ScanXml is not returned to the caller.
    /// </summary>
    public static ETHERNET_COMMUNICATION_CONTROLLER FromXml(string sXml)
    {
      // The scanner is created for this string and root element name, and the using block disposes
      // of it once parsing ends, whether it returns or throws.
      using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "ETHERNET-COMMUNICATION-CONTROLLER", false))
      {
        bool bScanEndTag;
        return ScanXml(xmlStreamReader/*reader*/, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the scanner's index to point just past the element name inside the start tag, as the
    /// child calls below arrange by advancing past '&lt;' and the name. The out flag is true when
    /// the start tag ended with '&gt;', or when ScanStartTagEnd returned true, and only then are
    /// children scanned. Offsets are multiplied by 2 because the buffer is read as 2-byte
    /// characters.
    /// </summary>
    internal static unsafe ETHERNET_COMMUNICATION_CONTROLLER ScanXml(XmlStreamReader s, out bool bScanEndTag)
    {
      // A fresh object whose fields stay null unless the matching attribute or child is found.
      ETHERNET_COMMUNICATION_CONTROLLER rv = new ETHERNET_COMMUNICATION_CONTROLLER();
      // One flag per known attribute, so a repeated attribute raises an exception instead of
      // silently replacing the first value.
      bool bReadS = false;
      bool bReadT = false;
      bool bReadUUID = false;

      // One iteration per attribute. The loop leaves only through the break at the end of the
      // start tag or through an exception.
      while (true)
      {
        s.PreAddElement_SaveLastElementLine();
                        s.WS_Count(5);
                        // Records the attribute name being tested in nullTerImplode[0]. Each
                        // branch overwrites it, and it is cleared to null after the loop.
                        s.nullTerImplode[0] = "S";
                        // Compares two characters at once by reading them as one 32-bit value.
                        if (*(uint*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 3997779U)//S=
                        {
                                // Skips the two characters matched above, so S_Read starts at the
                                // attribute value.
                                s.nCurrentIndex += 2;
                                if (bReadS)
                                {
                                    // A second S attribute on the same element is rejected, naming
                                    // the attribute and the last element.
                                    throw new XmlScanException(Error.AttributeAlreadySet, "S", s.LastElement);
                                }
                                rv.m_S = s.S_Read(); 
                                bReadS = true;
                        }
                        else
                        {
                        s.nullTerImplode[0] = "T";
                        // Same two-character test as for S, using a different constant.
                        if (*(uint*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 3997780U)//T=
                        {
                                s.nCurrentIndex += 2;
                                if (bReadT)
                                {
                                    throw new XmlScanException(Error.AttributeAlreadySet, "T", s.LastElement);
                                }
                                rv.m_T = s.S_Read(); 
                                bReadT = true;
                        }
                        else
                        {
                        s.nullTerImplode[0] = "UUID";
                        // A cheap check on the first character runs first. Then the next four
                        // characters, read as one 64-bit value, and the fifth character are each
                        // subtracted from their expected values. The differences are ORed, so the
                        // result is zero only when all five characters match.
                        if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 85
                        && ((*(ulong*)((byte*)s.sx1 + s.nCurrentIndex * 2) - 19140611954507861UL) 
                        | (*(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 4) * 2) - 61U)) == 0)//UUID=
                        {
                                // Advances past the five matched characters to the value.
                                s.nCurrentIndex += 5;
                                if (bReadUUID)
                                {
                                    throw new XmlScanException(Error.AttributeAlreadySet, "UUID", s.LastElement);
                                }
                                rv.m_UUID = s.S_Read(); 
                                bReadUUID = true;
                        }
                        else
                        {
                        // Ends the attribute loop at either '>' or a two-character sequence ending
                        // in '>'. Whichever one it is stays unconsumed for the code after the
                        // loop.
                        if((*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 62)
                          || (((*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 47)
                             && (*(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 62)) ) )
                        {
                          break;
                        }
                        else
                        {
                          // Any other attribute is skipped rather than rejected, and the loop
                          // tests the next position.
                          s.I_SkipAttribute();
                        }
                        }
                        }
                        }
      }
        // Clears the attribute name stored during the loop.
        s.nullTerImplode[0] = null;
                        bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed here. Any other ending is left
            // to ScanStartTagEnd, whose result decides whether children are read.
            if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 62/*'>'*/)
            {
              s.nCurrentIndex++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
        }

                        // Without content, the object carries only its attributes and every child
                        // field stays null.
                        if (bScanEndTag)
            {
        s.PreAddElement_SaveLastElementLine();
        // Pushes the expected child name onto gemSE one level deeper. Each such push is undone by
        // a matching decrement after its block, so the level returns to its starting value.
        s.gemSE[++s.oConsistencyControlLevel] = "SHORT-NAME";
        // For every child in this method, the WS_Count argument is one more than the number of
        // characters consumed when the tag matches: 12 here against an advance of 11.
        s.WS_Count(12);
                        // Matches '<' and the first letter cheaply, then compares the rest of the
                        // name in 8-byte blocks of four characters plus a 4-byte tail, before
                        // calling Xv_TestFor_IR with the same count of 11 characters used for the
                        // advance.
                        if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 60/*'<'*/
                            && *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 83/*'S'*/
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 23081287397408851L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 5) * 2) == 18296208496590932L
                            && (*(uint*)((byte*)s.sx1 + (s.nCurrentIndex + 9) * 2) == 4522061U)
                            && s.Xv_TestFor_IR(11))
            {
                // Advances past '<' and the 10-character name, leaving the index where the child's
                // ScanXml expects it.
                s.nCurrentIndex += 11;
                bool bSelfClosing;
                // The child parses its own attributes and content. When the returned flag is true,
                // a closing tag for this child must follow.
                rv.m_SHORT_NAME = IDENTIFIER.ScanXml(s/*reader*/, out bSelfClosing);
                if (bSelfClosing)
                {
                    s.WS_Count(13);
                // Checks the closing tag by ORing the differences from expected values, so any
                // nonzero result means a mismatch. The name blocks start one character later than
                // in the opening check because the closing tag has one more character before the
                // name.
                if (((long)(*(uint*)((byte*)s.sx1 + s.nCurrentIndex * 2) - 3080252U)
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 2) * 2) - 23081287397408851L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 6) * 2) - 18296208496590932L
                    | *(uint*)((byte*)s.sx1 + (s.nCurrentIndex + 10) * 2) - 4522061U) != 0L)
                {
                    // Called only on a mismatch. If it returns, the index still advances below by
                    // the full closing-tag length.
                    s.CheckClosingST("SHORT-NAME");
                    }
                    // Twelve characters are two leading characters plus the 10-character name.
                    s.nCurrentIndex += 12;
                    // A '>' right after the name is consumed directly. Otherwise
                    // Skip2EndOfCurrentTerminal handles the rest of the closing tag.
                    if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 62/*'>'*/)
                    {
                        s.nCurrentIndex++;
                    }
                    else
                    {
                        s.Skip2EndOfCurrentTerminal();
                    }
                }
            }
            else
            {
                // SHORT-NAME is the only child that must be present. Without it, parsing stops
                // with an exception instead of returning a partial object.
                throw new XmlScanException(Error.MissMatchAsmL, "SHORT-NAME", s.LastElement);
            }

        // Pops SHORT-NAME before the next child's name is pushed onto the same level.
        s.oConsistencyControlLevel--;
        s.PreAddElement_SaveLastElementLine();
        s.gemSE[++s.oConsistencyControlLevel] = "SHORT-NAME-FRAGMENTS";
        s.WS_Count(22);
                        // Twenty characters of name are compared in five 8-byte blocks, and the
                        // advance is 21 including '<'.
                        if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 60/*'<'*/
                            && *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 83/*'S'*/
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 23081287397408851L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 5) * 2) == 18296208496590932L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 9) * 2) == 19703441647796301L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 13) * 2) == 21673878153658450L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 17) * 2) == 23362783849349189L
                            && s.Xv_TestFor_IR(21))
            {
                s.nCurrentIndex += 21;
                bool bSelfClosing;
                // The flag has the same meaning as for SHORT-NAME: true means a closing tag must
                // follow.
                rv.m_SHORT_NAME_FRAGMENTS = ETHERNET_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS.ScanXml(s/*reader*/, out bSelfClosing);
                if (bSelfClosing)
                {
                    s.WS_Count(23);
                if (((long)(*(uint*)((byte*)s.sx1 + s.nCurrentIndex * 2) - 3080252U)
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 2) * 2) - 23081287397408851L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 6) * 2) - 18296208496590932L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 10) * 2) - 19703441647796301L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 14) * 2) - 21673878153658450L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 18) * 2) - 23362783849349189L) != 0L)
                {
                    s.CheckClosingST("SHORT-NAME-FRAGMENTS");
                    }
                    s.nCurrentIndex += 22;
                    if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 62/*'>'*/)
                    {
                        s.nCurrentIndex++;
                    }
                    else
                    {
                        s.Skip2EndOfCurrentTerminal();
                    }
                }
            }
        // No else branch, so this child is optional. When it is absent, the field stays null and
        // the index is left for the next test. Each child is tested only once, in this fixed
        // order, so a child that appears out of order is not read here.
        s.oConsistencyControlLevel--;
        s.PreAddElement_SaveLastElementLine();
        s.gemSE[++s.oConsistencyControlLevel] = "LONG-NAME";
        s.WS_Count(11);
                        // A 9-character name is compared as two 8-byte blocks plus one 2-byte
                        // character.
                        if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 60/*'<'*/
                            && *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 76/*'L'*/
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 19985058359083084L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 5) * 2) == 21673852384706605L
                            && (*(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 9) * 2) == 69U)
                            && s.Xv_TestFor_IR(10))
            {
                s.nCurrentIndex += 10;
                bool closedWithEndTag;
                // The flag is named differently but is used exactly like bSelfClosing: true leads
                // to the closing-tag check.
                rv.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.ScanXml(s/*reader*/, out closedWithEndTag);
                if (closedWithEndTag)
                {
                    s.WS_Count(12);
                if (((long)(*(uint*)((byte*)s.sx1 + s.nCurrentIndex * 2) - 3080252U)
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 2) * 2) - 19985058359083084L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 6) * 2) - 21673852384706605L
                    | *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 10) * 2) - 69U) != 0L)
                {
                    s.CheckClosingST("LONG-NAME");
                    }
                    s.nCurrentIndex += 11;
                    if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 62/*'>'*/)
                    {
                        s.nCurrentIndex++;
                    }
                    else
                    {
                        s.Skip2EndOfCurrentTerminal();
                    }
                }
            }
        s.oConsistencyControlLevel--;
        s.PreAddElement_SaveLastElementLine();
        s.gemSE[++s.oConsistencyControlLevel] = "DESC";
        s.WS_Count(6);
                        // A 4-character name fits in a single 8-byte block, so the advance is 5.
                        if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 60/*'<'*/
                            && *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 68/*'D'*/
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 18859179926421572L
                            && s.Xv_TestFor_IR(5))
            {
                s.nCurrentIndex += 5;
                bool closedWithEndTag;
                rv.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s/*reader*/, out closedWithEndTag);
                if (closedWithEndTag)
                {
                    s.WS_Count(7);
                if (((long)(*(uint*)((byte*)s.sx1 + s.nCurrentIndex * 2) - 3080252U)
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 2) * 2) - 18859179926421572L) != 0L)
                {
                    s.CheckClosingST("DESC");
                    }
                    s.nCurrentIndex += 6;
                    if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 62/*'>'*/)
                    {
                        s.nCurrentIndex++;
                    }
                    else
                    {
                        s.Skip2EndOfCurrentTerminal();
                    }
                }
            }
        s.oConsistencyControlLevel--;
        s.PreAddElement_SaveLastElementLine();
        s.gemSE[++s.oConsistencyControlLevel] = "CATEGORY";
        s.WS_Count(10);
                        // An 8-character name uses two 8-byte blocks, giving an advance of 9.
                        if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 60/*'<'*/
                            && *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 67/*'C'*/
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 19422134174548035L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 5) * 2) == 25051625119744071L
                            && s.Xv_TestFor_IR(9))
            {
                s.nCurrentIndex += 9;
                bool bSelfClosing;
                rv.m_CATEGORY = CATEGORY_STRING.ScanXml(s/*reader*/, out bSelfClosing);
                if (bSelfClosing)
                {
                    s.WS_Count(11);
                if (((long)(*(uint*)((byte*)s.sx1 + s.nCurrentIndex * 2) - 3080252U)
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 2) * 2) - 19422134174548035L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 6) * 2) - 25051625119744071L) != 0L)
                {
                    s.CheckClosingST("CATEGORY");
                    }
                    s.nCurrentIndex += 10;
                    if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 62/*'>'*/)
                    {
                        s.nCurrentIndex++;
                    }
                    else
                    {
                        s.Skip2EndOfCurrentTerminal();
                    }
                }
            }
        s.oConsistencyControlLevel--;
        s.PreAddElement_SaveLastElementLine();
        s.gemSE[++s.oConsistencyControlLevel] = "ADMIN-DATA";
        s.WS_Count(12);
                        // Ten characters are compared as two 8-byte blocks plus a 4-byte tail, the
                        // same layout as SHORT-NAME with different constants.
                        if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 60/*'<'*/
                            && *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 65/*'A'*/
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 20548004016816193L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 5) * 2) == 18296165546917966L
                            && *(uint*)((byte*)s.sx1 + (s.nCurrentIndex + 9) * 2) == 4259924U
                            && s.Xv_TestFor_IR(11))
            {
                s.nCurrentIndex += 11;
                bool bSelfClosing;
                rv.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s/*reader*/, out bSelfClosing);
                if (bSelfClosing)
                {
                    s.WS_Count(13);
                if (((long)(*(uint*)((byte*)s.sx1 + s.nCurrentIndex * 2) - 3080252U)
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 2) * 2) - 20548004016816193L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 6) * 2) - 18296165546917966L
                    | *(uint*)((byte*)s.sx1 + (s.nCurrentIndex + 10) * 2) - 4259924U) != 0L)
                {
                    s.CheckClosingST("ADMIN-DATA");
                    }
                    s.nCurrentIndex += 12;
                    if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 62/*'>'*/)
                    {
                        s.nCurrentIndex++;
                    }
                    else
                    {
                        s.Skip2EndOfCurrentTerminal();
                    }
                }
            }
        s.oConsistencyControlLevel--;
        s.PreAddElement_SaveLastElementLine();
        s.gemSE[++s.oConsistencyControlLevel] = "INTRODUCTION";
        s.WS_Count(14);
                        // A 12-character name is compared as three 8-byte blocks, giving an
                        // advance of 13.
                        if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 60/*'<'*/
                            && *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 73/*'I'*/
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 23081308872638537L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 5) * 2) == 18859188516290639L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 9) * 2) == 21955387490631764L
                            && s.Xv_TestFor_IR(13))
            {
                s.nCurrentIndex += 13;
                bool bSelfClosing;
                rv.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ScanXml(s/*reader*/, out bSelfClosing);
                if (bSelfClosing)
                {
                    s.WS_Count(15);
                if (((long)(*(uint*)((byte*)s.sx1 + s.nCurrentIndex * 2) - 3080252U)
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 2) * 2) - 23081308872638537L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 6) * 2) - 18859188516290639L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 10) * 2) - 21955387490631764L) != 0L)
                {
                    s.CheckClosingST("INTRODUCTION");
                    }
                    s.nCurrentIndex += 14;
                    if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 62/*'>'*/)
                    {
                        s.nCurrentIndex++;
                    }
                    else
                    {
                        s.Skip2EndOfCurrentTerminal();
                    }
                }
            }
        s.oConsistencyControlLevel--;
        s.PreAddElement_SaveLastElementLine();
        s.gemSE[++s.oConsistencyControlLevel] = "ANNOTATIONS";
        s.WS_Count(13);
                        // Eleven characters are compared as two 8-byte blocks, one 4-byte block
                        // and one 2-byte character.
                        if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 60/*'<'*/
                            && *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 65/*'A'*/
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 22236858172702785L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 5) * 2) == 20548034081390676L
                            && *(uint*)((byte*)s.sx1 + (s.nCurrentIndex + 9) * 2) == 5111887U
                            && (*(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 11) * 2) == 83U)
                            && s.Xv_TestFor_IR(12))
            {
                s.nCurrentIndex += 12;
                bool closedWithEndTag;
                rv.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s/*reader*/, out closedWithEndTag);
                if (closedWithEndTag)
                {
                    s.WS_Count(14);
                if (((long)(*(uint*)((byte*)s.sx1 + s.nCurrentIndex * 2) - 3080252U)
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 2) * 2) - 22236858172702785L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 6) * 2) - 20548034081390676L
                    | *(uint*)((byte*)s.sx1 + (s.nCurrentIndex + 10) * 2) - 5111887U
                    | *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 12) * 2) - 83U) != 0L)
                {
                    s.CheckClosingST("ANNOTATIONS");
                    }
                    s.nCurrentIndex += 13;
                    if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 62/*'>'*/)
                    {
                        s.nCurrentIndex++;
                    }
                    else
                    {
                        s.Skip2EndOfCurrentTerminal();
                    }
                }
            }
        s.oConsistencyControlLevel--;
        s.PreAddElement_SaveLastElementLine();
        s.gemSE[++s.oConsistencyControlLevel] = "VARIATION-POINT";
        s.WS_Count(17);
                        // Fifteen characters are compared as three 8-byte blocks, a 4-byte block
                        // and a final character, giving an advance of 16.
                        if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 60/*'<'*/
                            && *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 86/*'V'*/
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 20548025491456086L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 5) * 2) == 22236836698259521L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 9) * 2) == 22236866760474702L
                            && *(uint*)((byte*)s.sx1 + (s.nCurrentIndex + 13) * 2) == 5111881U
                            && (*(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 15) * 2) == 84U)
                            && s.Xv_TestFor_IR(16))
            {
                s.nCurrentIndex += 16;
                bool bSelfClosing;
                rv.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s/*reader*/, out bSelfClosing);
                if (bSelfClosing)
                {
                    s.WS_Count(18);
                if (((long)(*(uint*)((byte*)s.sx1 + s.nCurrentIndex * 2) - 3080252U)
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 2) * 2) - 20548025491456086L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 6) * 2) - 22236836698259521L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 10) * 2) - 22236866760474702L
                    | *(uint*)((byte*)s.sx1 + (s.nCurrentIndex + 14) * 2) - 5111881U
                    | *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 16) * 2) - 84U) != 0L)
                {
                    s.CheckClosingST("VARIATION-POINT");
                    }
                    s.nCurrentIndex += 17;
                    if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 62/*'>'*/)
                    {
                        s.nCurrentIndex++;
                    }
                    else
                    {
                        s.Skip2EndOfCurrentTerminal();
                    }
                }
            }
        s.oConsistencyControlLevel--;
        s.PreAddElement_SaveLastElementLine();
        s.gemSE[++s.oConsistencyControlLevel] = "ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS";
        s.WS_Count(44);
                        // Forty-two characters are compared as ten 8-byte blocks at offsets 1 to
                        // 37 plus a 4-byte tail at offset 41. With '<' added, the advance is 43.
                        if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 60/*'<'*/
                            && *(ushort*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 69/*'E'*/
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 1) * 2) == 19422082636185669L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 5) * 2) == 23644194401550418L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 9) * 2) == 21673912513527853L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 13) * 2) == 20548008312897613L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 17) * 2) == 20548034081390659L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 21) * 2) == 18859016718254159L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 25) * 2) == 23081308872638543L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 29) * 2) == 19422099815530575L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 33) * 2) == 18296242856329298L
                            && *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 37) * 2) == 21955327361089618L
                            && *(uint*)((byte*)s.sx1 + (s.nCurrentIndex + 41) * 2) == 5439572U
                            && s.Xv_TestFor_IR(43))
            {
                s.nCurrentIndex += 43;
                bool bSelfClosing;
                rv.m_ETHERNET_COMMUNICATION_CONTROLLER_VARIANTS = ETHERNET_COMMUNICATION_CONTROLLERETHERNET_COMMUNICATION_CONTROLLER_VARIANTS.ScanXml(s/*reader*/, out bSelfClosing);
                if (bSelfClosing)
                {
                    s.WS_Count(45);
                // The closing check uses the same eleven constants shifted one character later,
                // and the advance of 44 covers both leading characters.
                if (((long)(*(uint*)((byte*)s.sx1 + s.nCurrentIndex * 2) - 3080252U)
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 2) * 2) - 19422082636185669L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 6) * 2) - 23644194401550418L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 10) * 2) - 21673912513527853L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 14) * 2) - 20548008312897613L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 18) * 2) - 20548034081390659L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 22) * 2) - 18859016718254159L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 26) * 2) - 23081308872638543L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 30) * 2) - 19422099815530575L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 34) * 2) - 18296242856329298L
                    | *(long*)((byte*)s.sx1 + (s.nCurrentIndex + 38) * 2) - 21955327361089618L
                    | *(uint*)((byte*)s.sx1 + (s.nCurrentIndex + 42) * 2) - 5439572U) != 0L)
                {
                    s.CheckClosingST("ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS");
                    }
                    s.nCurrentIndex += 44;
                    if (*(ushort*)((byte*)s.sx1 + s.nCurrentIndex * 2) == 62/*'>'*/)
                    {
                        s.nCurrentIndex++;
                    }
                    else
                    {
                        s.Skip2EndOfCurrentTerminal();
                    }
                }
            }
        // Last pop, which restores oConsistencyControlLevel to its value on entry.
        s.oConsistencyControlLevel--;
        s.PreAddElement_SaveLastElementLine();
            }
            else
            {
        // The path without content records the element line just as the content path does after
        // its last child.
        s.PreAddElement_SaveLastElementLine();
            }
        // Returns the object even when optional children were absent or left unread. Only the
        // SHORT-NAME check and duplicate attributes throw from within this method.
        return rv;
    }
#endregion FromXml
    }
}
