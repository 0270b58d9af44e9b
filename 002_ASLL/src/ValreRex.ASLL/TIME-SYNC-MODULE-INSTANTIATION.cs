/*
 * Serializes a time-sync module instantiation to XML text and parses it back from a character
 * buffer. ToXml wraps __ToXml_Record, which writes the start tag with the optional S, T and UUID
 * attributes, then each non-null child element in a fixed order, and closes the tag with PopTag.
 * FromXml opens a scanner over a string and passes it to ms_TIME_SYNC_MODULE_INSTANTIATION, which
 * reads attributes up to the end of the start tag and then tries each child element once, in the
 * same order the writer uses. That reader and every nested reader it calls share the scanner's
 * position s.i and its TagStack and TagDepth, so each nested reader must leave s.i just past what
 * it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIME_SYNC_MODULE_INSTANTIATION;
using System;
using System.Diagnostics;
using ValreRex.Xml.Helper;

using AUTOSARNS = ValreRex.ASLL;

namespace ValreRex.ASLL
{
  /***********************************************************************************************************************************************************/
  public partial class TIME_SYNC_MODULE_INSTANTIATION : ARIdentifiable
  {
    
 /// <summary>
 /// Holds the SHORT-NAME-FRAGMENTS child. Null means the element is left out when writing, and it
 /// stays null when the element is absent on read.
 /// </summary>
 protected TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
 /// <summary>
 /// Holds the TIME-BASES child. It is the last element written and the last one the reader tries.
 /// </summary>
 protected TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES m_TIME_BASES;

  /// <summary>
  /// Both properties store and return the field as given, with no checks. Assigning null drops the
  /// element from the next ToXml output.
  /// </summary>
  public TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      set
        {m_SHORT_NAME_FRAGMENTS = value;}
      get{return m_SHORT_NAME_FRAGMENTS;}
    }
  public TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES TIME_BASES
    {
      set
        {m_TIME_BASES = value;}
      get{return m_TIME_BASES;}
    }
    /// <summary>
    /// sTag must be non-null and non-empty, but the asserts only run in debug builds. The trailing
    /// CR LF after the record puts whatever the caller writes next on a new line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
        Debug.Assert(null != sbXml);
        Debug.Assert((sTag != null) && (sTag.Length > 0));
        __ToXml_Record(sbXml, sTag, sType);
        sbXml.Write('\r', '\n');
      } // ToXml
    /// <summary>
    /// sType is the type name the caller expects at this position. The tag name comes from the
    /// caller, so the same record can appear under different element names.
    /// </summary>
    internal void __ToXml_Record(XmlStreamWriter sbXml, String sTag, string sType)
      {
        
        // The value handed to AddIndent is built from the tag length, the attribute lengths times
        // 8, and fixed amounts that are added even when an attribute is null. Example: for the tag
        // TIME-SYNC-MODULE-INSTANTIATION (30 characters) with S, T and UUID all null,
        // 5+30+5+5+8+30+10+2 gives 95. An S value of 3 characters adds 24, giving 119.
        UInt32 uIndent = (UInt32)(5         // tag start
                    +sTag.Length+5   // tag stop , 2 line feeds
                  +((null != m_S) ? m_S.Length * 8: 0)+5
                  +((null != m_T) ? m_T.Length * 8: 0)+8
            +((null != m_UUID) ? m_UUID.Length * 8: 0)+30  // dummy for attributes in XML
                    +10+2);
        sbXml.AddIndent(uIndent);

        sbXml.Write('<');
        sbXml.Write(sTag);
        // xsi:type is written only when the caller's expected type differs from this element's own
        // type name. This lets the concrete type be seen in the output.
        if (sType != "TIME-SYNC-MODULE-INSTANTIATION")
          sbXml.Write(" xsi:type=\"TIME-SYNC-MODULE-INSTANTIATION\"");
        // Each attribute is written only when its value is non-null. Each value goes through
        // WriteWithPad between double quotes.
        if (null != m_S)
          {
            sbXml.Write(" S=\"");
            sbXml.WriteWithPad (m_S);
            sbXml.Write('"');
          }
        if (null != m_T)
          {
            sbXml.Write(" T=\"");
            sbXml.WriteWithPad (m_T);
            sbXml.Write('"');
          }
        if (null != m_UUID)
          {
            sbXml.Write(" UUID=\"");
            sbXml.WriteWithPad (m_UUID);
            sbXml.Write('"');
          }
        // Closes the start tag and starts the children on a new line. Even an element with no
        // children gets this open and close pair rather than a self-closing tag.
        sbXml.Write('>', '\r', '\n');
      
        // Children are written in a fixed order that must match ms_TIME_SYNC_MODULE_INSTANTIATION.
        // That reader tries each element only once, in this sequence, so an element emitted out of
        // order would not be picked up at its turn.
        if(null != m_SHORT_NAME)
          {
      // Most children get both a tag and the type name expected in that slot. ANNOTATIONS,
      // SHORT-NAME-FRAGMENTS and TIME-BASES get only the tag.
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
 }
        if(null != m_SHORT_NAME_FRAGMENTS)
          {
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
 }
        if(null != m_LONG_NAME)
          {
      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
 }
        if(null != m_DESC)
          {
      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
 }
        if(null != m_CATEGORY)
          {
      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
 }
        if(null != m_ADMIN_DATA)
          {
      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
 }
        if(null != m_INTRODUCTION)
          {
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
 }
        if(null != m_ANNOTATIONS)
          {
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
 }
        if(null != m_TIME_BASES)
          {
      m_TIME_BASES.ToXml(sbXml, "TIME-BASES");
 }
        // Writes the closing tag for sTag after all children have been emitted.
        sbXml.PopTag(sTag);
      }
      
    /// <summary>
    /// The scanner is told the root tag name it should find. The using block disposes it even when
    /// parsing throws. The end-tag flag is not used, because no enclosing element remains to be
    /// closed.
    /// </summary>
    public static TIME_SYNC_MODULE_INSTANTIATION FromXml(string sXml)
    {
      using (XmlScanner s = new XmlScanner(sXml, "TIME-SYNC-MODULE-INSTANTIATION", false))
      {
        bool bScanEndTag;
        return TIME_SYNC_MODULE_INSTANTIATION.ms_TIME_SYNC_MODULE_INSTANTIATION(s, out bScanEndTag);
      }
    }
    
    /// <summary>
    /// On entry, s.i must point just after the element name inside the start tag. bScanEndTag is
    /// true when the start tag ended with '&gt;', which means content follows. Callers in this file
    /// then match the closing tag themselves and step past it.
    /// </summary>
    internal static unsafe TIME_SYNC_MODULE_INSTANTIATION ms_TIME_SYNC_MODULE_INSTANTIATION(XmlScanner s, out bool bScanEndTag)
      {
        TIME_SYNC_MODULE_INSTANTIATION that = new TIME_SYNC_MODULE_INSTANTIATION();
        // These flags record which attributes have been seen, so a repeated attribute throws
        // DOUBLE_XMLATTRIBUTE instead of silently overwriting the first value.
        bool bS_Defined = false;
        bool bT_Defined = false;
        bool bUUID_Defined = false;
      
      
        // Each pass skips whitespace and reads one attribute. The loop exits only on '>' or "/>".
        // Any other text goes to UnexpectedAttribute.
        for (; ; )
          {
            s.SkipWhite();

            // 5 is the length of the longest lookahead in this loop, "UUID=". The S and T checks
            // read only two characters.
            s.VerifyScan (5);
            // m_sScanError names the attribute currently being tried. It is cleared once the
            // attribute phase ends.
            s.m_sScanError = "S";
            if ('S'==s.pChars[s.i] && '='==s.pChars[s.i+1])
            {
              // Steps over "S=" so that ScanTruncated starts at the quoted value.
              s.i += 2 ;
              if (bS_Defined)
                throw new XmlScanException(Error.DOUBLE_XMLATTRIBUTE, "S", s.sLastBlock);
              that.m_S = s.ScanTruncated();
              bS_Defined = true;
            }
            else
            {
              s.m_sScanError = "T";
              if ('T'==s.pChars[s.i] && '='==s.pChars[s.i+1])
              {
                s.i += 2 ;
                if (bT_Defined)
                  throw new XmlScanException(Error.DOUBLE_XMLATTRIBUTE, "T", s.sLastBlock);
                that.m_T = s.ScanTruncated();
                bT_Defined = true;
              }
              else
              {
                s.m_sScanError = "UUID";
                // UUID is matched character by character, including the '='. A name that merely
                // starts with U and is not "UUID=" falls through to the end-of-tag test.
                if ('U'==s.pChars[s.i+0]   // 'U'
                   && 'U'==s.pChars[s.i+1]   // 'U'
                   && 'I'==s.pChars[s.i+2]   // 'I'
                   && 'D'==s.pChars[s.i+3]   // 'D'
                   && '='==s.pChars[s.i+4])  // '='
                {
                  s.i += 5 ;
                  if (bUUID_Defined)
                    throw new XmlScanException(Error.DOUBLE_XMLATTRIBUTE, "UUID", s.sLastBlock);
                  that.m_UUID = s.ScanTruncated();
                  bUUID_Defined = true;
                }
                else if ('>' == s.pChars[s.i] || ('/' == s.pChars[s.i] && '>' == s.pChars[s.i+1]))
                  break;
                else
                  s.UnexpectedAttribute();
              }
            }
          } // for
      
        // Attribute scanning is over, so the attribute name is no longer given as error context.
        s.m_sScanError = null;
        // A plain '>' is consumed here and means children follow. Any other ending, such as "/>",
        // is left to ScanTagEnd, whose result decides whether content is read.
        if ('>' == s.pChars[s.i])
          {++s.i;
            bScanEndTag = true;
          }
        else
          bScanEndTag = s.ScanTagEnd();

        // A self-closing element returns with every child null. The mandatory SHORT-NAME check
        // below runs only in this branch.
        if (bScanEndTag)
        {
      
          s.SkipWhite();
          
          // The element name is pushed before the attempt and popped after the element is handled,
          // whether or not it matched. TagDepth is therefore the same on entry and exit.
          s.TagStack[++s.TagDepth] = "SHORT-NAME";
          // 12 covers the 11 characters of "<SHORT-NAME" plus one more beyond the name.
          s.VerifyScan (12);      

          // "<SHORT-NAME" is also the start of "<SHORT-NAME-FRAGMENTS", so telling the two apart
          // rests on NameSpaceExists(11) judging what follows the name. If this test fails,
          // MANDATORY_ELEMENT is thrown.
          if ('<' == s.pChars[s.i] && 'S' == s.pChars[s.i + 1]
             && 'H' == s.pChars[s.i+1 + 1] && 'O' == s.pChars[s.i+2 + 1] && 'R' == s.pChars[s.i+3 + 1] && 'T' == s.pChars[s.i+4 + 1]
             && '-' == s.pChars[s.i+5 + 1] && 'N' == s.pChars[s.i+6 + 1] && 'A' == s.pChars[s.i+7 + 1] && 'M' == s.pChars[s.i+8 + 1] && 'E' == s.pChars[s.i+9 + 1]
             && s.NameSpaceExists(11)
             )
            {
              // Steps over the "<" and the name, giving IDENTIFIER's reader the same entry
              // position this method expects.
              s.i += 11 ;
              bool bScanEndTag_Op_1;
              that.m_SHORT_NAME = AUTOSARNS.IDENTIFIER.ms_IDENTIFIER(s, out bScanEndTag_Op_1);
              // When the child had content, its closing tag must come next. 13 covers
              // "</SHORT-NAME" plus the following character.
              if (bScanEndTag_Op_1)
                {s.VerifyScan (13);
                  if (!('<' == s.pChars[s.i] && '/' == s.pChars[s.i+1]
                     && 'S' == s.pChars[s.i+2] && 'H' == s.pChars[s.i+3] && 'O' == s.pChars[s.i+4] && 'R' == s.pChars[s.i+5]
                     && 'T' == s.pChars[s.i+6] && '-' == s.pChars[s.i+7] && 'N' == s.pChars[s.i+8] && 'A' == s.pChars[s.i+9]
                     && 'M' == s.pChars[s.i+10] && 'E' == s.pChars[s.i+11]))
                    s.ExpectedEndTag("SHORT-NAME");
                  // Skips the 12 characters of "</SHORT-NAME". A '>' right after is consumed here,
                  // and any other ending is left to SkipTagEnd.
                  s.i += 12 ;
                  if ('>' == s.pChars[s.i])
                    ++s.i;
                  else
                    s.SkipTagEnd();
                }
            }
          else
            throw new XmlScanException(Error.MANDATORY_ELEMENT, "SHORT-NAME", s.sLastBlock);
      
          
          s.TagDepth--;

          s.SkipWhite();
          
          // SHORT-NAME-FRAGMENTS is optional. With no else branch, a missing element leaves the
          // field null and scanning goes on with the next candidate.
          s.TagStack[++s.TagDepth] = "SHORT-NAME-FRAGMENTS";
          // 22 is the 21 characters of "<SHORT-NAME-FRAGMENTS" plus one.
          s.VerifyScan (22);      

          if ('<' == s.pChars[s.i] && 'S' == s.pChars[s.i + 1]
            && 'H' == s.pChars[s.i+1 + 1] && 'O' == s.pChars[s.i+2 + 1] && 'R' == s.pChars[s.i+3 + 1] && 'T' == s.pChars[s.i+4 + 1]
            && '-' == s.pChars[s.i+5 + 1] && 'N' == s.pChars[s.i+6 + 1] && 'A' == s.pChars[s.i+7 + 1] && 'M' == s.pChars[s.i+8 + 1] && 'E' == s.pChars[s.i+9 + 1]
            && '-' == s.pChars[s.i+10 + 1] && 'F' == s.pChars[s.i+11 + 1] && 'R' == s.pChars[s.i+12 + 1] && 'A' == s.pChars[s.i+13 + 1] && 'G' == s.pChars[s.i+14 + 1]
            && 'M' == s.pChars[s.i+15 + 1] && 'E' == s.pChars[s.i+16 + 1] && 'N' == s.pChars[s.i+17 + 1] && 'T' == s.pChars[s.i+18 + 1] && 'S' == s.pChars[s.i+19 + 1]
            && s.NameSpaceExists(21)
            )
            {
            s.i += 21 ;
            bool bScanEndTag_Op_2;
            // The nested reader is the one paired with
            // TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.ToXml. It starts with s.i just
            // past the element name.
            that.m_SHORT_NAME_FRAGMENTS = TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.ms_TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS(s, out bScanEndTag_Op_2);
            if (bScanEndTag_Op_2)
              {s.VerifyScan (23);
                // The closing tag is checked over 22 characters, and VerifyScan(23) adds one more
                // for the '>' test after it.
                if (!('<' == s.pChars[s.i] && '/' == s.pChars[s.i+1]
                   && 'S' == s.pChars[s.i+2] && 'H' == s.pChars[s.i+3] && 'O' == s.pChars[s.i+4] && 'R' == s.pChars[s.i+5]
                   && 'T' == s.pChars[s.i+6] && '-' == s.pChars[s.i+7] && 'N' == s.pChars[s.i+8] && 'A' == s.pChars[s.i+9]
                   && 'M' == s.pChars[s.i+10] && 'E' == s.pChars[s.i+11] && '-' == s.pChars[s.i+12] && 'F' == s.pChars[s.i+13]
                   && 'R' == s.pChars[s.i+14] && 'A' == s.pChars[s.i+15] && 'G' == s.pChars[s.i+16] && 'M' == s.pChars[s.i+17]
                   && 'E' == s.pChars[s.i+18] && 'N' == s.pChars[s.i+19] && 'T' == s.pChars[s.i+20] && 'S' == s.pChars[s.i+21]))
                  s.ExpectedEndTag("SHORT-NAME-FRAGMENTS");
                s.i += 22 ;
                if ('>' == s.pChars[s.i])
                  ++s.i;
                else
                  s.SkipTagEnd();
              }
            }
            s.TagDepth--;

          // Whitespace is skipped before each candidate, so indentation between siblings does not
          // affect matching. An element that appears earlier than its turn is not matched when its
          // turn comes.
          s.SkipWhite();
          
          // LONG-NAME is optional. The 11 checked characters are "<LONG-NAME" plus one.
          s.TagStack[++s.TagDepth] = "LONG-NAME";
          s.VerifyScan (11);      

          if ('<' == s.pChars[s.i] && 'L' == s.pChars[s.i + 1]
             && 'O' == s.pChars[s.i+1 + 1] && 'N' == s.pChars[s.i+2 + 1] && 'G' == s.pChars[s.i+3 + 1] && '-' == s.pChars[s.i+4 + 1]
             && 'N' == s.pChars[s.i+5 + 1] && 'A' == s.pChars[s.i+6 + 1] && 'M' == s.pChars[s.i+7 + 1] && 'E' == s.pChars[s.i+8 + 1]
             && s.NameSpaceExists(10)
             )
            {
              s.i += 10 ;
              bool bScanEndTag_Op_3;
              // The child is read as a MULTILANGUAGE-LONG-NAME, the same type the writer passes
              // for this tag.
              that.m_LONG_NAME = AUTOSARNS.MULTILANGUAGE_LONG_NAME.ms_MULTILANGUAGE_LONG_NAME(s, out bScanEndTag_Op_3);
              if (bScanEndTag_Op_3)
                {s.VerifyScan (12);
                  if (!('<' == s.pChars[s.i] && '/' == s.pChars[s.i+1]
                     && 'L' == s.pChars[s.i+2] && 'O' == s.pChars[s.i+3] && 'N' == s.pChars[s.i+4] && 'G' == s.pChars[s.i+5]
                     && '-' == s.pChars[s.i+6] && 'N' == s.pChars[s.i+7] && 'A' == s.pChars[s.i+8] && 'M' == s.pChars[s.i+9]
                     && 'E' == s.pChars[s.i+10]))
                    s.ExpectedEndTag("LONG-NAME");
                  s.i += 11 ;
                  if ('>' == s.pChars[s.i])
                    ++s.i;
                  else
                    s.SkipTagEnd();
                }
            }
            s.TagDepth--;

          s.SkipWhite();
          
          // DESC is optional. 6 is the 5 characters of "<DESC" plus one, and its closing tag uses
          // 7.
          s.TagStack[++s.TagDepth] = "DESC";
          s.VerifyScan (6);      

          if ('<' == s.pChars[s.i] && 'D' == s.pChars[s.i + 1]
            && 'E' == s.pChars[s.i+1 + 1] && 'S' == s.pChars[s.i+2 + 1] && 'C' == s.pChars[s.i+3 + 1]
            && s.NameSpaceExists(5)
            )
            {
            s.i += 5 ;
            bool bScanEndTag_Op_4;
            // DESC is read as a MULTI-LANGUAGE-OVERVIEW-PARAGRAPH, matching the type given by the
            // writer.
            that.m_DESC = AUTOSARNS.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ms_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bScanEndTag_Op_4);
            if (bScanEndTag_Op_4)
              {s.VerifyScan (7);
                if (!('<' == s.pChars[s.i] && '/' == s.pChars[s.i+1]
                   && 'D' == s.pChars[s.i+2] && 'E' == s.pChars[s.i+3] && 'S' == s.pChars[s.i+4] && 'C' == s.pChars[s.i+5]))
                  s.ExpectedEndTag("DESC");
                s.i += 6 ;
                if ('>' == s.pChars[s.i])
                  ++s.i;
                else
                  s.SkipTagEnd();
              }
            }
            s.TagDepth--;

          s.SkipWhite();
          
          // CATEGORY is optional. 10 covers "<CATEGORY" (9 characters) plus one.
          s.TagStack[++s.TagDepth] = "CATEGORY";
          s.VerifyScan (10);      

          if ('<' == s.pChars[s.i] && 'C' == s.pChars[s.i + 1]
            && 'A' == s.pChars[s.i+1 + 1] && 'T' == s.pChars[s.i+2 + 1] && 'E' == s.pChars[s.i+3 + 1] && 'G' == s.pChars[s.i+4 + 1]
            && 'O' == s.pChars[s.i+5 + 1] && 'R' == s.pChars[s.i+6 + 1] && 'Y' == s.pChars[s.i+7 + 1]
            && s.NameSpaceExists(9)
            )
            {
            s.i += 9 ;
            bool bScanEndTag_Op_5;
            // The value is read as a CATEGORY-STRING. On return, s.i points at the closing tag
            // when bScanEndTag_Op_5 is true.
            that.m_CATEGORY = AUTOSARNS.CATEGORY_STRING.ms_CATEGORY_STRING(s, out bScanEndTag_Op_5);
            if (bScanEndTag_Op_5)
              {s.VerifyScan (11);
                if (!('<' == s.pChars[s.i] && '/' == s.pChars[s.i+1]
                   && 'C' == s.pChars[s.i+2] && 'A' == s.pChars[s.i+3] && 'T' == s.pChars[s.i+4] && 'E' == s.pChars[s.i+5]
                   && 'G' == s.pChars[s.i+6] && 'O' == s.pChars[s.i+7] && 'R' == s.pChars[s.i+8] && 'Y' == s.pChars[s.i+9]))
                  s.ExpectedEndTag("CATEGORY");
                s.i += 10 ;
                if ('>' == s.pChars[s.i])
                  ++s.i;
                else
                  s.SkipTagEnd();
              }
            }
            s.TagDepth--;

          s.SkipWhite();
          
          // ADMIN-DATA is optional. 12 covers "<ADMIN-DATA" (11 characters) plus one.
          s.TagStack[++s.TagDepth] = "ADMIN-DATA";
          s.VerifyScan (12);      

          if ('<' == s.pChars[s.i] && 'A' == s.pChars[s.i + 1]
             && 'D' == s.pChars[s.i+1 + 1] && 'M' == s.pChars[s.i+2 + 1] && 'I' == s.pChars[s.i+3 + 1] && 'N' == s.pChars[s.i+4 + 1]
             && '-' == s.pChars[s.i+5 + 1] && 'D' == s.pChars[s.i+6 + 1] && 'A' == s.pChars[s.i+7 + 1] && 'T' == s.pChars[s.i+8 + 1] && 'A' == s.pChars[s.i+9 + 1]
             && s.NameSpaceExists(11)
             )
            {
              s.i += 11 ;
              bool bScanEndTag_Op_6;
              that.m_ADMIN_DATA = AUTOSARNS.ADMIN_DATA.ms_ADMIN_DATA(s, out bScanEndTag_Op_6);
              if (bScanEndTag_Op_6)
                {s.VerifyScan (13);
                  if (!('<' == s.pChars[s.i] && '/' == s.pChars[s.i+1]
                     && 'A' == s.pChars[s.i+2] && 'D' == s.pChars[s.i+3] && 'M' == s.pChars[s.i+4] && 'I' == s.pChars[s.i+5]
                     && 'N' == s.pChars[s.i+6] && '-' == s.pChars[s.i+7] && 'D' == s.pChars[s.i+8] && 'A' == s.pChars[s.i+9]
                     && 'T' == s.pChars[s.i+10] && 'A' == s.pChars[s.i+11]))
                    s.ExpectedEndTag("ADMIN-DATA");
                  s.i += 12 ;
                  if ('>' == s.pChars[s.i])
                    ++s.i;
                  else
                    s.SkipTagEnd();
                }
            }
            s.TagDepth--;

          s.SkipWhite();
          
          // INTRODUCTION is optional. 14 covers "<INTRODUCTION" (13 characters) plus one.
          s.TagStack[++s.TagDepth] = "INTRODUCTION";
          s.VerifyScan (14);      

          if ('<' == s.pChars[s.i] && 'I' == s.pChars[s.i + 1]
            && 'N' == s.pChars[s.i+1 + 1] && 'T' == s.pChars[s.i+2 + 1] && 'R' == s.pChars[s.i+3 + 1] && 'O' == s.pChars[s.i+4 + 1]
            && 'D' == s.pChars[s.i+5 + 1] && 'U' == s.pChars[s.i+6 + 1] && 'C' == s.pChars[s.i+7 + 1] && 'T' == s.pChars[s.i+8 + 1] && 'I' == s.pChars[s.i+9 + 1]
            && 'O' == s.pChars[s.i+10 + 1] && 'N' == s.pChars[s.i+11 + 1]
            && s.NameSpaceExists(13)
            )
            {
            s.i += 13 ;
            bool bScanEndTag_Op_7;
            // INTRODUCTION is read as a DOCUMENTATION-BLOCK, matching the type the writer passes.
            that.m_INTRODUCTION = AUTOSARNS.DOCUMENTATION_BLOCK.ms_DOCUMENTATION_BLOCK(s, out bScanEndTag_Op_7);
            if (bScanEndTag_Op_7)
              {s.VerifyScan (15);
                if (!('<' == s.pChars[s.i] && '/' == s.pChars[s.i+1]
                   && 'I' == s.pChars[s.i+2] && 'N' == s.pChars[s.i+3] && 'T' == s.pChars[s.i+4] && 'R' == s.pChars[s.i+5]
                   && 'O' == s.pChars[s.i+6] && 'D' == s.pChars[s.i+7] && 'U' == s.pChars[s.i+8] && 'C' == s.pChars[s.i+9]
                   && 'T' == s.pChars[s.i+10] && 'I' == s.pChars[s.i+11] && 'O' == s.pChars[s.i+12] && 'N' == s.pChars[s.i+13]))
                  s.ExpectedEndTag("INTRODUCTION");
                s.i += 14 ;
                if ('>' == s.pChars[s.i])
                  ++s.i;
                else
                  s.SkipTagEnd();
              }
            }
            s.TagDepth--;

          s.SkipWhite();
          
          // ANNOTATIONS is optional. 13 covers "<ANNOTATIONS" (12 characters) plus one.
          s.TagStack[++s.TagDepth] = "ANNOTATIONS";
          s.VerifyScan (13);      

          if ('<' == s.pChars[s.i] && 'A' == s.pChars[s.i + 1]
             && 'N' == s.pChars[s.i+1 + 1] && 'N' == s.pChars[s.i+2 + 1] && 'O' == s.pChars[s.i+3 + 1] && 'T' == s.pChars[s.i+4 + 1]
             && 'A' == s.pChars[s.i+5 + 1] && 'T' == s.pChars[s.i+6 + 1] && 'I' == s.pChars[s.i+7 + 1] && 'O' == s.pChars[s.i+8 + 1] && 'N' == s.pChars[s.i+9 + 1]
             && 'S' == s.pChars[s.i+10 + 1]
             && s.NameSpaceExists(12)
             )
            {
              s.i += 12 ;
              bool bScanEndTag_Op_8;
              that.m_ANNOTATIONS = AUTOSARNS.ANNOTATIONS.ms_ANNOTATIONS(s, out bScanEndTag_Op_8);
              if (bScanEndTag_Op_8)
                {s.VerifyScan (14);
                  if (!('<' == s.pChars[s.i] && '/' == s.pChars[s.i+1]
                     && 'A' == s.pChars[s.i+2] && 'N' == s.pChars[s.i+3] && 'N' == s.pChars[s.i+4] && 'O' == s.pChars[s.i+5]
                     && 'T' == s.pChars[s.i+6] && 'A' == s.pChars[s.i+7] && 'T' == s.pChars[s.i+8] && 'I' == s.pChars[s.i+9]
                     && 'O' == s.pChars[s.i+10] && 'N' == s.pChars[s.i+11] && 'S' == s.pChars[s.i+12]))
                    s.ExpectedEndTag("ANNOTATIONS");
                  s.i += 13 ;
                  if ('>' == s.pChars[s.i])
                    ++s.i;
                  else
                    s.SkipTagEnd();
                }
            }
            s.TagDepth--;

          s.SkipWhite();
          
          // TIME-BASES is optional and the last candidate. Anything still unread after it is left
          // for the caller's closing-tag check.
          s.TagStack[++s.TagDepth] = "TIME-BASES";
          s.VerifyScan (12);      

          if ('<' == s.pChars[s.i] && 'T' == s.pChars[s.i + 1]
             && 'I' == s.pChars[s.i+1 + 1] && 'M' == s.pChars[s.i+2 + 1] && 'E' == s.pChars[s.i+3 + 1] && '-' == s.pChars[s.i+4 + 1]
             && 'B' == s.pChars[s.i+5 + 1] && 'A' == s.pChars[s.i+6 + 1] && 'S' == s.pChars[s.i+7 + 1] && 'E' == s.pChars[s.i+8 + 1] && 'S' == s.pChars[s.i+9 + 1]
             && s.NameSpaceExists(11)
             )
            {
              s.i += 11 ;
              bool bScanEndTag_Op_9;
              // The nested reader is the one paired with
              // TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES.ToXml. Its closing tag is checked the
              // same way as for the other children.
              that.m_TIME_BASES = TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES.ms_TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES(s, out bScanEndTag_Op_9);
              if (bScanEndTag_Op_9)
                {s.VerifyScan (13);
                  if (!('<' == s.pChars[s.i] && '/' == s.pChars[s.i+1]
                     && 'T' == s.pChars[s.i+2] && 'I' == s.pChars[s.i+3] && 'M' == s.pChars[s.i+4] && 'E' == s.pChars[s.i+5]
                     && '-' == s.pChars[s.i+6] && 'B' == s.pChars[s.i+7] && 'A' == s.pChars[s.i+8] && 'S' == s.pChars[s.i+9]
                     && 'E' == s.pChars[s.i+10] && 'S' == s.pChars[s.i+11]))
                    s.ExpectedEndTag("TIME-BASES");
                  s.i += 12 ;
                  if ('>' == s.pChars[s.i])
                    ++s.i;
                  else
                    s.SkipTagEnd();
                }
            }
            s.TagDepth--;
            // Trailing whitespace is skipped so that s.i rests on this element's own closing tag,
            // which the caller matches next.
            s.SkipWhite();
        }
        else
          s.SkipWhite();



        // Returns the instance with each child either read or left null. Attributes that were not
        // present also stay null.
        return that;
      } // ms_TIME_SYNC_MODULE_INSTANTIATION
  } // class TIME_SYNC_MODULE_INSTANTIATION

} // namespace ValreRex.ASLL
