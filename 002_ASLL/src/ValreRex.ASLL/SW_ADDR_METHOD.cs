/*
 * Converts a software address method element between its object form and XML text, in both
 * directions. ToXml writes the start tag, an optional type attribute and the S, T and UUID
 * attributes, then each non-null child element in a fixed order, handing each child to its own
 * ToXml. FromXml wraps a string in an XmlStreamScanner and calls Scan. Scan reads the attributes
 * in any order, then tries each child element in that same fixed order and hands each match to the
 * child type's Scan. All of this shares the scanner's read pointer and tag stack. Both public
 * entry points run XMLHelperServices.InitASLLXmlConverter before any conversion.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_ADDR_METHOD;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  /// <summary>
  /// Adds the child elements specific to this element to the inherited ones, such as m_S, m_T,
  /// m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION,
  /// m_ANNOTATIONS and m_SHORT_NAME_PATTERN. Both ToXml and Scan handle the inherited and own
  /// children together in one interleaved order.
  /// </summary>
  public class SW_ADDR_METHOD : ARATPBluePrint
  {
   /// <summary>
   /// Each field holds one optional child element, and null means that element is absent. ToXml
   /// skips a null field, and Scan leaves a field null when its tag is not found at that position.
   /// </summary>
   protected SW_ADDR_METHODSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
   protected VARIATION_POINT m_VARIATION_POINT;
   protected SW_ADDR_METHODBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
   protected MEMORY_ALLOCATION_KEYWORD_POLICY_TYPE m_MEMORY_ALLOCATION_KEYWORD_POLICY;
   protected SW_ADDR_METHODOPTIONS m_OPTIONS;
   protected SECTION_INITIALIZATION_POLICY_TYPE m_SECTION_INITIALIZATION_POLICY;
   protected MEMORY_SECTION_TYPE m_SECTION_TYPE;

/// <summary>
/// These accessors read and write the backing fields directly with no checks. Assigning null
/// removes the element from the next ToXml output.
/// </summary>
public SW_ADDR_METHODSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS{ get=>m_SHORT_NAME_FRAGMENTS;set=>m_SHORT_NAME_FRAGMENTS = value;}
public VARIATION_POINT VARIATION_POINT{ get=>m_VARIATION_POINT;set=>m_VARIATION_POINT = value;}
public SW_ADDR_METHODBLUEPRINT_POLICYS BLUEPRINT_POLICYS{ get=>m_BLUEPRINT_POLICYS;set=>m_BLUEPRINT_POLICYS = value;}
public MEMORY_ALLOCATION_KEYWORD_POLICY_TYPE MEMORY_ALLOCATION_KEYWORD_POLICY{ get=>m_MEMORY_ALLOCATION_KEYWORD_POLICY;set=>m_MEMORY_ALLOCATION_KEYWORD_POLICY = value;}
public SW_ADDR_METHODOPTIONS OPTIONS{ get=>m_OPTIONS;set=>m_OPTIONS = value;}
public SECTION_INITIALIZATION_POLICY_TYPE SECTION_INITIALIZATION_POLICY{ get=>m_SECTION_INITIALIZATION_POLICY;set=>m_SECTION_INITIALIZATION_POLICY = value;}
public MEMORY_SECTION_TYPE SECTION_TYPE{ get=>m_SECTION_TYPE;set=>m_SECTION_TYPE = value;}
    /// <summary>
    /// This is the public entry for writing: it makes sure the converter is initialized, writes the
    /// element through ToXmlIntern, and ends with a line break. ToXmlIntern does not initialize
    /// anything itself, so callers outside the nested writing path should go through here.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
    {
      //
      // Make sure, our parser for quick response is already initialized
      //
      XMLHelperServices.InitASLLXmlConverter();
      //
      // And simply call the internal implementation
      //
      ToXmlIntern(sbXml,sTag,sType);
      // Only this entry point adds this line break after the closing tag that ToXmlIntern wrote.
      // Output produced through ToXmlIntern directly ends right at the closing tag.
      sbXml.Write('\r','\n');
    } // public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)

    /// <summary>
    /// Writes the start tag, the attributes, the non-null children in a fixed order and then the
    /// closing tag. Scan expects children in exactly this order, so reordering the blocks below
    /// would keep it from reading back what is written here.
    /// </summary>
    internal void ToXmlIntern(XmlStreamWriter sbXml,string sTag,string sType)
    {
      // Reserves output space from fixed character counts plus 8 units per attribute character;
      // child elements are not counted. Example: sTag "SW-ADDR-METHOD" (14 chars), S null, T "ab",
      // UUID null gives 5+14+5+0+5+16+8+0+14+12 = 79.
      int iLenWithoutElements =  5 +  // length of "<"
        sTag.Length +  // length of tag name 
        5 +  // length of " S=\""
        (m_S == null?  0 :  
          m_S.Length * 8) +  // length of attribute string
        5 +  // length of " T=\""
        (m_T == null?  0 :  
          m_T.Length * 8) +  // length of attribute string
        8 +  // length of " UUID=\""
        (m_UUID == null?  0 :  
          m_UUID.Length * 8) +  // length of attribute string
        14 +  // length of ">\r\n<" + sTag + ">" or " />\r\n"
        12;  //
//
// conservative estimation for element and attribute contents,
// decoded UTF-8 length entities will be similar to the original
// length in XML string but mostly shorter
//
      // Set minimum length
      //
      sbXml.SetMinimalNextLength((uint) iLenWithoutElements);
      // The tag name is written as given by the caller. The same object can therefore appear under
      // different element names, such as a container's item tag.
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The type attribute is written only when the caller's expected type differs from this
      // element's own type. For example, sType "SW-ADDR-METHOD" writes no attribute, while any
      // other value writes xsi:type="SW-ADDR-METHOD".
      if ((sType != "SW-ADDR-METHOD"))
      {
        sbXml.Write(" xsi:type=\"SW-ADDR-METHOD\"");
      }
      // Each attribute is written only when its string is non-null, so an empty string still
      // produces S="". The value goes through AppendXmlAttributesNoTags between the quotes instead
      // of being written raw.
      if ((m_S != null))
      {
        sbXml.Write(" S=\"");
        sbXml.AppendXmlAttributesNoTags(m_S);
        sbXml.Write('"');
      }
      if ((m_T != null))
      {
        sbXml.Write(" T=\"");
        sbXml.AppendXmlAttributesNoTags(m_T);
        sbXml.Write('"');
      }
      if ((m_UUID != null))
      {
        sbXml.Write(" UUID=\"");
        sbXml.AppendXmlAttributesNoTags(m_UUID);
        sbXml.Write('"');
      }
      // The start tag is closed with '>' and a line break even when every child is null. In that
      // case WriteEndOfTag follows directly.
      sbXml.Write('>','\r','\n');
      // SHORT-NAME comes first because Scan looks for it first and, unlike every later child,
      // requires it.
      if ((m_SHORT_NAME != null))
      {
        m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
      }
      if ((m_SHORT_NAME_FRAGMENTS != null))
      {
        // Collection-like children take only a tag name and no type name, unlike the single-value
        // children around them.
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
      }
      if ((m_LONG_NAME != null))
      {
        m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
      }
      if ((m_DESC != null))
      {
        m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if ((m_CATEGORY != null))
      {
        m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
      }
      if ((m_ADMIN_DATA != null))
      {
        m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
      }
      if ((m_INTRODUCTION != null))
      {
        m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
      }
      if ((m_ANNOTATIONS != null))
      {
        m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
      }
      // This block begins the children declared in this class, interleaved with the inherited
      // ones. The order here (variation point, blueprint policies, short name pattern, keyword
      // policy, options, initialization policy, section type) must match Scan.
      if ((m_VARIATION_POINT != null))
      {
        m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
      }
      if ((m_BLUEPRINT_POLICYS != null))
      {
        m_BLUEPRINT_POLICYS.ToXml(sbXml,"BLUEPRINT-POLICYS");
      }
      if ((m_SHORT_NAME_PATTERN != null))
      {
        m_SHORT_NAME_PATTERN.ToXml(sbXml,"SHORT-NAME-PATTERN","STRING");
      }
      if ((m_MEMORY_ALLOCATION_KEYWORD_POLICY != null))
      {
        m_MEMORY_ALLOCATION_KEYWORD_POLICY.ToXml(sbXml,"MEMORY-ALLOCATION-KEYWORD-POLICY","MEMORY-ALLOCATION-KEYWORD-POLICY-TYPE");
      }
      if ((m_OPTIONS != null))
      {
        m_OPTIONS.ToXml(sbXml,"OPTIONS");
      }
      if ((m_SECTION_INITIALIZATION_POLICY != null))
      {
        m_SECTION_INITIALIZATION_POLICY.ToXml(sbXml,"SECTION-INITIALIZATION-POLICY","SECTION-INITIALIZATION-POLICY-TYPE");
      }
      if ((m_SECTION_TYPE != null))
      {
        m_SECTION_TYPE.ToXml(sbXml,"SECTION-TYPE","MEMORY-SECTION-TYPE");
      }
      // Closes the element using the same tag name the start tag was written with.
      sbXml.WriteEndOfTag(sTag);
    } //  internal override void ToXmlIntern(XmlStreamWriter sbXml, string sTag, string sType)
    /// <summary>
    /// Parses one element from a complete XML string. The scanner is created for the root name
    /// "SW-ADDR-METHOD" and is disposed by the using block, whether Scan returns or throws.
    /// </summary>
    public static SW_ADDR_METHOD FromXml(string sXml)
    {
      //
      // Initialize static helper and code if not already done
      //
      XMLHelperServices.InitASLLXmlConverter();
      //
      // Construct the scanner 
      //
      using (XmlStreamScanner s = new XmlStreamScanner(sXml,"SW-ADDR-METHOD", false))
      
      {
        // Scan's end-tag flag is not needed at the root, so it is received here and ignored.
        bool bDummy;
        
        // The object returned stays valid after the scanner is disposed, because Scan copies every
        // value it reads into fields of a new SW_ADDR_METHOD.
        return Scan(s, out bDummy);
      }
    }
    /// <summary>
    /// Expects the scanner positioned just after this element's tag name, where attributes may
    /// start. Each child block in this file advances past "&lt;" and the name before calling a
    /// child's Scan, and this method relies on that same start position. The bScanEndTag output
    /// tells the caller whether the element had a body, in which case the caller must still consume
    /// the closing tag. The child blocks below follow that rule themselves.
    /// </summary>
    internal static unsafe SW_ADDR_METHOD Scan(XmlStreamScanner s, out bool bScanEndTag)
    {
      // Every child field stays null until a matching tag is found. A self-closed element
      // therefore returns with only attributes filled in.
      SW_ADDR_METHOD ItemToReturn =  new SW_ADDR_METHOD();
      // One flag per known attribute, so a second occurrence of the same attribute is rejected
      // instead of silently overwriting the first value.
      bool
        bS_seen =  false,
        bT_seen =  false,
        bUUID_seen =  false;
//
// Scan for attributes which are independent ot the order
//
      for (;;)
      {
        // Whitespace between attributes is skipped before each test, so the tests below always
        // look at the first unit of a name or of the tag end.
        s.SkipSpaces();
        // The longest attribute test reads five units: a long at the pointer plus a ushort four
        // units on. Five units must therefore be in the buffer before any test reads memory.
        s.EnsureBuffer(5);
//
// Check for attributes
// Test attribute S againt name (\"S\")
//
        s.CurrentElementNameString = "S";
        // Two 16-bit units are compared as a single uint, as the trailing comment "S=" shows. This
        // matches the name and the equals sign in one step.
        if (*(uint*) (s.pchRead + s.iRelativeScanPointer) == 0x003D0053u) // = "S="
        {
          // Advances past the name and '=' so that ScanAnyAttribute starts at the quoted value.
          s.iRelativeScanPointer += 2u;
          // A repeated attribute throws ATTRIBUTE_TWICE_SEEN with the attribute name and the
          // scanner's source information.
          if (bS_seen == true)
          {
            throw new XmlScanException(Error.ATTRIBUTE_TWICE_SEEN,"S",s.sSourceCodeInformation);
          }
          ItemToReturn.m_S = s.ScanAnyAttribute();
          bS_seen = true;
          // Restarting the loop after each recognized attribute is what makes attribute order
          // free. The loop leaves only on the tag end or an exception.
          continue;  // while (true) - try to scan more attributes
        } // if (*(UInt32*)(s.pchRead + s.iRelativeScanPointer) == 0x003D0053)
      //
      // Test attribute T againt name (\"T\")
      //
        s.CurrentElementNameString = "T";
        if (*(uint*) (s.pchRead + s.iRelativeScanPointer) == 0x003D0054u) // = "T="
        {
          s.iRelativeScanPointer += 2u;
          if (bT_seen == true)
          {
            throw new XmlScanException(Error.ATTRIBUTE_TWICE_SEEN,"T",s.sSourceCodeInformation);
          }
          ItemToReturn.m_T = s.ScanAnyAttribute();
          bT_seen = true;
          continue;  // while (true) - try to scan more attributes
        } // if (*(UInt32*)(s.pchRead + s.iRelativeScanPointer) == 0x003D0054)
      //
      // Test attribute UUID againt name (\"UUID\")
      //
        s.CurrentElementNameString = "UUID";
        // The first ushort test rejects quickly on a wrong first unit. The rest subtracts the
        // expected packed values and ORs the differences, so the result is zero only when both the
        // four-unit part and the fifth unit match.
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x0055 && // U
          ((*(long*) (s.pchRead + s.iRelativeScanPointer)) - 19140611954507861L |
          ((uint) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 4)) - 0x3dL))) ==0 // UUID=
        )
        {
          // Five units cover the name and the '=' matched above, leaving the pointer at the value.
          s.iRelativeScanPointer += 5u;
          if (bUUID_seen == true)
          {
            throw new XmlScanException(Error.ATTRIBUTE_TWICE_SEEN,"UUID",s.sSourceCodeInformation);
          }
          ItemToReturn.m_UUID = s.ScanAnyAttribute();
          bUUID_seen = true;
          continue;  // while (true) - try to scan more attributes
        }
//
// Test for end - > or />
//
        if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E || // Test for > End
          ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x002F && // Test For />
            (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x003E)) // Test For />
        {
          break;
        }
        // Unknown attributes are skipped rather than rejected, so input with extra attributes
        // still parses. After skipping, the loop retries all known names.
        s.SkipUnknownElementsOrAttributes();
      }
      // The attribute phase is over, so the name set during the attribute tests is cleared.
      s.CurrentElementNameString =  null;
//
// Check for end of XML document with "/"
//
      bScanEndTag =  true;
      if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
      {
        // A plain '>' is consumed here, so the child scan starts right after the start tag.
        s.iRelativeScanPointer ++;
      }
      else
      {
        // In the '/' case the scanner decides the flag. The comment at the branch below treats
        // false as the self-closed "/>" form.
        bScanEndTag = s.ScanStartEndTag();
      }
      // Without a body no children are read: SHORT-NAME is not required and the object returns
      // with attributes only.
      if (bScanEndTag == true) // Don't scan next element if "/>" was already found
      {
        s.SkipSpaces();
        // Each child block pushes its tag name before testing and pops it afterwards. The stack
        // depth is therefore back to this element's level before the next child is tried.
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "SHORT-NAME";
        // Room for the "<" plus the name is ensured before the wide reads below, so they stay
        // inside the buffered input.
        s.EnsureBuffer(12);
        // Tag names are matched by subtracting expected packed values from overlapping wide reads
        // and ORing the differences. Any single wrong unit makes the OR nonzero. The first two
        // ushort tests reject most other tags before any wide read, and CheckBuffer with the
        // matched length must also succeed.
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x0053 && // S
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          23081287397408851L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          18296208496590932L |
          ((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer + 9)) - 
          4522061u)))==0  && s.CheckBuffer(11)// SHORT-NAME and next buffer
        )
        {
          // Advances past "<" and the 10-unit name (1 + 10 = 11). The child's Scan then starts
          // exactly where its attributes may begin, the same precondition this method has.
          s.iRelativeScanPointer += 11u;
          bool bScanEndOfTag;
          
          // The child reports through its own flag whether it had a body. If it did, this block
          // must consume the child's closing tag.
          ItemToReturn.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            // The closing-tag comparison below reads a two-unit prefix and then the name, so that
            // many units plus one are made available first.
            s.EnsureBuffer(13);
            // The fast path compares the whole closing sequence at once. When it does not match,
            // for example with whitespace inside the closing tag, ScanEndTag is called with the
            // name instead.
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              23081287397408851L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              18296208496590932L |
              ((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer + 10)) - 
              4522061u))) != 0 )
            {
              s.ScanEndTag("SHORT-NAME");
            }
            // Advances over the closing prefix (2 units) and the name (10 units). This is one more
            // unit than the opening advance because the opening form starts with a single unit.
            s.iRelativeScanPointer += 12u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        else
        {
          // SHORT-NAME is the only mandatory child: its absence throws XML_MALFORMED. Every later
          // child is optional and simply stays null when its tag is not at the current position.
          throw new XmlScanException(Error.XML_MALFORMED,"SHORT-NAME"
            ,s.sSourceCodeInformation);
        }
        // Pops SHORT-NAME so the next push reuses the same stack slot.
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "SHORT-NAME-FRAGMENTS";
        // Same pattern as SHORT-NAME, with a 20-unit name. Here "<" plus the name is 21 units and
        // the closing form is 22.
        s.EnsureBuffer(22);
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x0053 && // S
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          23081287397408851L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          18296208496590932L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 9)) -
          19703441647796301L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 13)) -
          21673878153658450L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 17)) -
          23362783849349189L)==0  && s.CheckBuffer(21)// SHORT-NAME-FRAGMENTS and next buffer
        )
        {
          s.iRelativeScanPointer += 21u;
          bool bScanEndOfTag;
          
          // The collection type's Scan reads its own items, and this block then consumes its
          // closing tag as for any other child.
          ItemToReturn.m_SHORT_NAME_FRAGMENTS = SW_ADDR_METHODSHORT_NAME_FRAGMENTS.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(23);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              23081287397408851L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              18296208496590932L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 10)) -
              19703441647796301L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 14)) -
              21673878153658450L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 18)) -
              23362783849349189L)!=0 )
            {
              s.ScanEndTag("SHORT-NAME-FRAGMENTS");
            }
            s.iRelativeScanPointer += 22u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        // From here on each optional child uses the same push, test, scan, closing-tag and pop
        // steps. Only the name, the buffer sizes and the child type change.
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "LONG-NAME";
        // The ensured length grows with each name: "<" plus the name, plus one more unit.
        s.EnsureBuffer(11);
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x004C && // L
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          19985058359083084L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          21673852384706605L |
          ((long) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 9)) - 
          69)))==0  && s.CheckBuffer(10)// LONG-NAME and next buffer
        )
        {
          s.iRelativeScanPointer += 10u;
          bool bScanEndOfTag;
          
          // The long name is parsed by the MULTILANGUAGE_LONG_NAME type and stored in the
          // inherited field.
          ItemToReturn.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(12);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              19985058359083084L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              21673852384706605L |
              ((long) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 10)) - 
              69)))!=0 )
            {
              s.ScanEndTag("LONG-NAME");
            }
            s.iRelativeScanPointer += 11u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "DESC";
        s.EnsureBuffer(6);
        // DESC is four units long, so a single long read after "<" covers the whole name, with no
        // extra uint or ushort term.
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x0044 && 
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          18859179926421572L == 0 ) && s.CheckBuffer(5)// DESC and next buffer
        )
        {
          s.iRelativeScanPointer += 5u;
          bool bScanEndOfTag;
          
          // The description is parsed as a MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
          ItemToReturn.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(7);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              18859179926421572L ) != 0 )
            {
              s.ScanEndTag("DESC");
            }
            s.iRelativeScanPointer += 6u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "CATEGORY";
        s.EnsureBuffer(10);
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x0043 && // C
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          19422134174548035L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          25051625119744071L) == 0  && s.CheckBuffer(9)// CATEGORY and next buffer
        )
        {
          s.iRelativeScanPointer += 9u;
          bool bScanEndOfTag;
          
          // The category text is parsed as a CATEGORY_STRING.
          ItemToReturn.m_CATEGORY = CATEGORY_STRING.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(11);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              19422134174548035L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              25051625119744071L)!=0 )
            {
              s.ScanEndTag("CATEGORY");
            }
            s.iRelativeScanPointer += 10u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "ADMIN-DATA";
        s.EnsureBuffer(12);
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x0041 && // A
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          20548004016816193L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          18296165546917966L |
          ((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer + 9)) - 
          4259924u)))==0  && s.CheckBuffer(11)// ADMIN-DATA and next buffer
        )
        {
          s.iRelativeScanPointer += 11u;
          bool bScanEndOfTag;
          
          // The child type is named with its namespace, making it clear that the type's static
          // Scan is called.
          ItemToReturn.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(13);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              20548004016816193L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              18296165546917966L |
              ((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer + 10)) - 
              4259924u)))!=0 )
            {
              s.ScanEndTag("ADMIN-DATA");
            }
            s.iRelativeScanPointer += 12u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "INTRODUCTION";
        s.EnsureBuffer(14);
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x0049 && // I
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          23081308872638537L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          18859188516290639L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 9)) -
          21955387490631764L)==0  && s.CheckBuffer(13)// INTRODUCTION and next buffer
        )
        {
          s.iRelativeScanPointer += 13u;
          bool bScanEndOfTag;
          
          // The introduction is parsed as a DOCUMENTATION_BLOCK.
          ItemToReturn.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(15);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              23081308872638537L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              18859188516290639L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 10)) -
              21955387490631764L)!=0 )
            {
              s.ScanEndTag("INTRODUCTION");
            }
            s.iRelativeScanPointer += 14u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "ANNOTATIONS";
        s.EnsureBuffer(13);
        // The 11-unit name needs two long reads, a uint and a trailing ushort, which overlap where
        // needed to cover exactly 12 units including "<".
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x0041 && // A
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          22236858172702785L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          20548034081390676L |
          ((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer + 9)) - 
          5111887u))|
          ((long) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 11)) - 83)))
          ==0  && s.CheckBuffer(12)// ANNOTATIONS and next buffer
        )
        {
          s.iRelativeScanPointer += 12u;
          bool bScanEndOfTag;
          
          ItemToReturn.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(14);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              22236858172702785L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              20548034081390676L |
              ((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer + 10)) - 
              5111887u))|
              ((long) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 12)) - 83)))
              !=0 )
            {
              s.ScanEndTag("ANNOTATIONS");
            }
            s.iRelativeScanPointer += 13u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "VARIATION-POINT";
        s.EnsureBuffer(17);
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x0056 && // V
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          20548025491456086L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          22236836698259521L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 9)) -
          22236866760474702L |
          ((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer + 13)) - 
          5111881u))|
          ((long) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 15)) - 
          84)))
          ==0  && s.CheckBuffer(16)// VARIATION-POINT and next buffer
        )
        {
          s.iRelativeScanPointer += 16u;
          bool bScanEndOfTag;
          
          // A property named VARIATION_POINT is declared in this class, so the namespace makes
          // explicit that the type's Scan is meant.
          ItemToReturn.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(18);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              20548025491456086L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              22236836698259521L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 10)) -
              22236866760474702L |
              ((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer + 14)) - 
              5111881u))|
              ((long) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 16)) - 
              84)))
              !=0 )
            {
              s.ScanEndTag("VARIATION-POINT");
            }
            s.iRelativeScanPointer += 17u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "BLUEPRINT-POLICYS";
        s.EnsureBuffer(19);
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x0042 && // B
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          19422138470236226L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          21955361721417808L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 9)) -
          22236866760474708L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 13)) -
          25051560694841420L |
          ((long) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 17)) - 
          83)))
          ==0  && s.CheckBuffer(18)// BLUEPRINT-POLICYS and next buffer
        )
        {
          s.iRelativeScanPointer += 18u;
          bool bScanEndOfTag;
          
          // The policies collection is read by its own Scan. The rest of this block only consumes
          // its closing tag.
          ItemToReturn.m_BLUEPRINT_POLICYS = SW_ADDR_METHODBLUEPRINT_POLICYS.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(20);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              19422138470236226L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              21955361721417808L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 10)) -
              22236866760474708L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 14)) -
              25051560694841420L |
              ((long) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 18)) - 
              83)))
              !=0 )
            {
              s.ScanEndTag("BLUEPRINT-POLICYS");
            }
            s.iRelativeScanPointer += 19u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "SHORT-NAME-PATTERN";
        s.EnsureBuffer(20);
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x0053 && // S
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          23081287397408851L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          18296208496590932L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 9)) -
          22518191414902861L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 13)) -
          19422134175793217L |
          ((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer + 17)) - 
          5111890u)))==0  && s.CheckBuffer(19)// SHORT-NAME-PATTERN and next buffer
        )
        {
          s.iRelativeScanPointer += 19u;
          bool bScanEndOfTag;
          
          // The short name pattern is read as a STRING element.
          ItemToReturn.m_SHORT_NAME_PATTERN = STRING.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(21);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              23081287397408851L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              18296208496590932L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 10)) -
              22518191414902861L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 14)) -
              19422134175793217L |
              ((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer + 18)) - 
              5111890u)))!=0 )
            {
              s.ScanEndTag("SHORT-NAME-PATTERN");
            }
            s.iRelativeScanPointer += 20u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "MEMORY-ALLOCATION-KEYWORD-POLICY";
        // The longest child name here (32 units) needs eight overlapping long reads. The 34-unit
        // buffer covers "<", the name and one more unit.
        s.EnsureBuffer(34);
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x004D && // M
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          22236853877145677L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          18296066765553746L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 9)) -
          18859162747011148L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 13)) -
          22236836698259521L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 17)) -
          19422095518531662L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 21)) -
          23081287398391897L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 25)) -
          22236866760474692L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 29)) -
          25051560694841420L)==0  && s.CheckBuffer(33)// MEMORY-ALLOCATION-KEYWORD-POLICY and next buffer
        )
        {
          s.iRelativeScanPointer += 33u;
          bool bScanEndOfTag;
          
          // The keyword policy is read by MEMORY_ALLOCATION_KEYWORD_POLICY_TYPE.Scan into this
          // class's own field.
          ItemToReturn.m_MEMORY_ALLOCATION_KEYWORD_POLICY = MEMORY_ALLOCATION_KEYWORD_POLICY_TYPE.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(35);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              22236853877145677L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              18296066765553746L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 10)) -
              18859162747011148L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 14)) -
              22236836698259521L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 18)) -
              19422095518531662L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 22)) -
              23081287398391897L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 26)) -
              22236866760474692L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 30)) -
              25051560694841420L)!=0 )
            {
              s.ScanEndTag("MEMORY-ALLOCATION-KEYWORD-POLICY");
            }
            s.iRelativeScanPointer += 34u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "OPTIONS";
        s.EnsureBuffer(9);
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x004F && // O
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          20548034082373711L |
          ((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer + 5)) - 
          5111887u))|
          ((long) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 7)) - 
          83)))
          ==0  && s.CheckBuffer(8)// OPTIONS and next buffer
        )
        {
          s.iRelativeScanPointer += 8u;
          bool bScanEndOfTag;
          
          // The options collection is read by SW_ADDR_METHODOPTIONS.Scan.
          ItemToReturn.m_OPTIONS = SW_ADDR_METHODOPTIONS.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(10);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              20548034082373711L |
              ((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer + 6)) - 
              5111887u))|
              ((long) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 8)) - 
              83)))
              !=0 )
            {
              s.ScanEndTag("OPTIONS");
            }
            s.iRelativeScanPointer += 9u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "SECTION-INITIALIZATION-POLICY";
        s.EnsureBuffer(31);
        // SECTION-INITIALIZATION-POLICY and SECTION-TYPE share their leading packed values. Only
        // the later terms tell them apart, and SECTION-INITIALIZATION-POLICY is tried first at its
        // own position.
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x0053 && // S
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          23644185811026003L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          12666708964606025L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 9)) -
          23644211581419593L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 13)) -
          20547999721652297L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 17)) -
          20548034081390682L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 21)) -
          22518191415492687L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 25)) -
          18859136977207375L |
          ((long) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 29)) - 
          89)))==0  && s.CheckBuffer(30)// SECTION-INITIALIZATION-POLICY and next buffer
        )
        {
          s.iRelativeScanPointer += 30u;
          bool bScanEndOfTag;
          
          // The initialization policy is read by SECTION_INITIALIZATION_POLICY_TYPE.Scan.
          ItemToReturn.m_SECTION_INITIALIZATION_POLICY = SECTION_INITIALIZATION_POLICY_TYPE.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(32);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              23644185811026003L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              12666708964606025L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 10)) -
              23644211581419593L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 14)) -
              20547999721652297L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 18)) -
              20548034081390682L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 22)) -
              22518191415492687L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 26)) -
              18859136977207375L |
              ((long) ((*(ushort*) (s.pchRead + s.iRelativeScanPointer + 30)) - 
              89)))!=0 )
            {
              s.ScanEndTag("SECTION-INITIALIZATION-POLICY");
            }
            s.iRelativeScanPointer += 31u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        s.iScanStackPointer --;
        s.SkipSpaces();
        s.iScanStackPointer ++;
        s.rgsTagStack[s.iScanStackPointer] = "SECTION-TYPE";
        s.EnsureBuffer(14);
        // SECTION-TYPE is the last child tried. Any element still at the pointer after this test
        // is not read by this method.
        if 
        ( (*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003C && // <
          (*(ushort*) (s.pchRead + s.iRelativeScanPointer + 1)) == 0x0053 && // S
          ((*(long*) (s.pchRead + s.iRelativeScanPointer + 1)) -
          23644185811026003L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 5)) -
          12666708964606025L |
          (*(long*) (s.pchRead + s.iRelativeScanPointer + 9)) -
          19422116996251732L)==0  && s.CheckBuffer(13)// SECTION-TYPE and next buffer
        )
        {
          s.iRelativeScanPointer += 13u;
          bool bScanEndOfTag;
          
          // The section type is read by MEMORY_SECTION_TYPE.Scan.
          ItemToReturn.m_SECTION_TYPE = MEMORY_SECTION_TYPE.Scan(s, out bScanEndOfTag);
          if (bScanEndOfTag == true)
          {
            s.EnsureBuffer(15);
            if (((long) ((*(uint*) (s.pchRead + s.iRelativeScanPointer)) - 
              3080252u) |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 2)) -
              23644185811026003L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 6)) -
              12666708964606025L |
              (*(long*) (s.pchRead + s.iRelativeScanPointer + 10)) -
              19422116996251732L)!=0 )
            {
              s.ScanEndTag("SECTION-TYPE");
            }
            s.iRelativeScanPointer += 14u;
            //
            // Remove end tag if "/>" was present
            //
            if ((*(ushort*) (s.pchRead + s.iRelativeScanPointer)) == 0x003E) // Test for > End
            {
              s.iRelativeScanPointer ++;
            }
            else
            {
              s.ScanEndTagAfterStartTag();
            }
          } // if (bScanEndOfTag == true) 
        }
        // The final pop returns the tag stack to its depth at entry. Skipping spaces leaves the
        // pointer at the next markup, normally this element's closing tag, which the caller
        // consumes.
        s.iScanStackPointer --;
        s.SkipSpaces();
      }
      else
      {
        // A self-closed element only has trailing whitespace skipped before returning.
        s.SkipSpaces();
      }//if (bScanEndTag == true) // Don't scan next element if "/>" was already found
      // Fields of children that were not found stay null, and ToXml likewise skips null fields
      // when writing.
      return ItemToReturn;
    } // internal static SW_ADDR_METHOD Scan(XmlStreamScanner s, out bool bScanEndTag) 
  }
}
