/*
 * Reads and writes two nested XML element types: a formula with optional CATEGORY, OPERATOR and
 * PARTS children, and a PARTS list whose entries are compare conditions or further formulas. The
 * types are mutually recursive, since a formula holds a PARTS and a PARTS can hold formulas, so
 * both writing and scanning recurse as deep as the document nests. Writing appends to an
 * XmlStreamWriter through ToXml, which wraps ToXmlInner and adds a line break. Scanning uses one
 * shared XmlStringScanner and reads raw UTF-16 characters through pointers at s.Position, moving
 * the same cursor and TagDepth/TagStack through every nested call.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// <br />Represents the ASAM type SOFTWARE-CLUSTER-DEPENDENCY-FORMULAPARTS
  /// <br />
  /// <br />A list of elements that form a logical operation. \iURL: http://www.asam.net/xml/asll/1.5.0 \iURL: http://www.asam.net/xml/asll
  /// </summary>
  public class SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS
  {
    //----------- member variables
    protected List<ARObjectBase> m_Choice; // 0..*

    //----------- properties
    // this is element, not attribute.

    public List<ARObjectBase> Choice
    {
      get { return m_Choice; }
      set { m_Choice = value; }
    }

    //----------- methods

    /// <summary>
    /// Invokes the code generation on SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS. The generated text will be appended to the writer sbXml, which you must have created before calling this function.
    /// </summary>
    /// <param name="sbXml">The writer into which the xml will be appended.</param>
    /// <param name="sTag">What XML Tag name should be expected, e.g. "SD".</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      // ToXmlInner writes the start tag, the children and the end tag, and the CRLF here ends the
      // element's line, so the caller does not need to add one.
      ToXmlInner(sbXml, sTag);
      sbXml.Append((char) 13, (char) 10);
    }

    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for the start tag only, not the children. For example, sTag "PARTS" gives 5
      // + 5 = 10 characters.
      var initialCapacity = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint) initialCapacity);

      sbXml.Append('<');
      sbXml.Append(sTag);

      // The CRLF after the start tag puts the first child on its own line. Each child's ToXml adds
      // its own trailing CRLF, so AppendEndTag then starts on a fresh line.
      sbXml.Append('>', (char) 13, (char) 10);

      // A null Choice writes an empty element with only start and end tags. Entries are written in
      // list order.
      if (this.m_Choice != null)
        foreach (var elChoice in m_Choice)
        {
          {
            // Each entry is type-tested against both accepted element types in turn. An entry of
            // any other ARObjectBase type matches neither test and produces no output.
            var elSOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITION =
              elChoice as SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITION;
            if (elSOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITION != null)
              elSOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITION.ToXml(sbXml, "SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITION", "SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITION");
          }
          {
            // The same name is passed as both tag and expected type, so the formula writer never
            // adds an xsi:type attribute here.
            var elSOFTWARE_CLUSTER_DEPENDENCY_FORMULA = elChoice as SOFTWARE_CLUSTER_DEPENDENCY_FORMULA;
            if (elSOFTWARE_CLUSTER_DEPENDENCY_FORMULA != null)
              elSOFTWARE_CLUSTER_DEPENDENCY_FORMULA.ToXml(sbXml, "SOFTWARE-CLUSTER-DEPENDENCY-FORMULA", "SOFTWARE-CLUSTER-DEPENDENCY-FORMULA");
          }
        }


      // The end tag uses the same sTag as the start tag, so a caller-chosen name such as "PARTS"
      // is closed consistently.
      sbXml.AppendEndTag(sTag);
    }


    /// <summary>
    /// <br />Invokes XML Parsing. The provided text will be scanned for XML tags that reflect properties or member variables of SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS. The return value is a new instance of SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS that holds all read data.
    /// </summary>
    /// <param name="sXml">The string that is to be scanned.</param>
    /// <returns>the generated instance of SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS</returns>
    /// <seealso cref="SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS" />
    /// <exception cref="XmlException">Malformed XML</exception>
    public static
      #nullable disable
      SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS FromXml(string sXml)
      #nullable enable
    {
      // The scanner is built over the whole string with "PARTS" as its element name and is
      // disposed when the using block ends, even if scanning throws.
      using (var iScan = new XmlStringScanner(sXml, "PARTS", false))
      {
        // The end-tag flag is discarded because this entry point checks no closing tag after the
        // contents.
        return ScanSOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS(iScan, out _);
      }
    }

    /// <summary>
    /// Scans the contents of a PARTS element, starting behind its tag name.
    /// </summary>
    /// <param name="s">The scanner positioned behind the tag name.</param>
    /// <param name="bScanEndTag">false if the element was closed without contents</param>
    /// <returns>the scanned instance</returns>
    internal static unsafe SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS ScanSOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS(XmlStringScanner s, out bool bScanEndTag)
    {
      // A fresh instance is returned even when the element is empty, in which case Choice stays
      // null.
      var iInstance = new SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS();

      bScanEndTag = true;
      // The scanner sits just behind the tag name. If the next character is 0x3E ('>'), the start
      // tag has no attributes. Otherwise SkipAttributesToTagEnd skips them and reports whether the
      // element has contents or was self-closed.
      if (*(ushort*)(s.start + s.Position) == 0x3E)
        s.Position++;
      else
        bScanEndTag = s.SkipAttributesToTagEnd();

      // A self-closed element skips the child loop entirely and leaves Choice null.
      if (bScanEndTag)
      {
        // Each pass reads at most one child, trying a compare condition first and then a formula.
        // The loop ends at the first position where neither matches, typically the parent's end
        // tag.
        while (true)
        {
          s.SkipWhitespace();
          ARObjectBase? elChoice = null;

          s.TagDepth++;
          s.TagStack[s.TagDepth] = "SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITION";
          // Makes sure enough characters are available for the unchecked pointer reads below,
          // which reach up to Position + 46.
          s.EnsureCapacity(47);
          // A cheap single-character test at offset 29 rejects most non-matches before the full
          // comparison. Wide loads each cover four characters, and their differences from
          // constants are OR-ed together, so the total is zero only if all 45 name characters
          // after '<' match. TokenCompare(46) must also succeed before the match counts.
          if (*(ushort*)(s.start + s.Position) == '<' && *(ushort*)(s.start + s.Position + 29) == 67u
                                                      && ((*(long*)(s.start + s.Position + 1) - 23644198696583251L) |
                                                          (*(long*)(s.start + s.Position + 5) - 19422125584613463L) |
                                                          (*(long*)(s.start + s.Position + 9) - 23925699442311213L) |
                                                          (*(long*)(s.start + s.Position + 13) - 23081244448522323L) |
                                                          (*(long*)(s.start + s.Position + 17) - 22518294494052397L) |
                                                          (*(long*)(s.start + s.Position + 21) - 19422065455923269L) |
                                                          (*(long*)(s.start + s.Position + 25) - 12666756208459854L) |
                                                          (*(long*)(s.start + s.Position + 29) - 22518328854511683L) |
                                                          (*(long*)(s.start + s.Position + 33) - 12666670310096961L) |
                                                          (*(long*)(s.start + s.Position + 37) - 19140633428951107L) |
                                                          (*(long*)(s.start + s.Position + 41) - 22236836698259529L) |
                                                          (*(ushort*)(s.start + s.Position + 45) - 78)) == 0
                                                      && s.TokenCompare(46))
          {
            // Advances past '<' plus the 45-character name, leaving the cursor where the nested
            // scanner expects it.
            s.Position += 46;

            // The nested scan reads the element's attributes and contents and reports through
            // b_COMPARE_CONDITION whether an end tag must follow.
            elChoice = SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITION.ScanSOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITION(s, out var b_COMPARE_CONDITION);
            if (b_COMPARE_CONDITION)
            {
              // The closing tag check reads "</" plus the 45-character name, which is offsets 0
              // through 46, hence a capacity of 48.
              s.EnsureCapacity(48);
              // The first 32-bit read covers the two characters "</" and the rest repeat the name
              // comparison shifted by one. Any nonzero difference means a different element is
              // being closed, and this throws with the expected name.
              if (((*(uint*)(s.start + s.Position) - 0x2F003Cu) | (*(long*)(s.start + s.Position + 2) - 23644198696583251L
                    | *(long*)(s.start + s.Position + 6) - 19422125584613463L
                    | *(long*)(s.start + s.Position + 10) - 23925699442311213L
                    | *(long*)(s.start + s.Position + 14) - 23081244448522323L
                    | *(long*)(s.start + s.Position + 18) - 22518294494052397L
                    | *(long*)(s.start + s.Position + 22) - 19422065455923269L
                    | *(long*)(s.start + s.Position + 26) - 12666756208459854L
                    | *(long*)(s.start + s.Position + 30) - 22518328854511683L
                    | *(long*)(s.start + s.Position + 34) - 12666670310096961L
                    | *(long*)(s.start + s.Position + 38) - 19140633428951107L
                    | *(long*)(s.start + s.Position + 42) - 22236836698259529L
                    | (*(ushort*)(s.start + s.Position + 46) - 78))) != 0)
                s.ThrowXmlEndTagMissMatch("SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITION");
              // Skips "</" and the 45 name characters, which is 2 + 45 = 47. The tag then ends at
              // '>' directly, or ScanUntilTagEnd consumes whatever precedes it.
              s.Position += 47;
              if (*(ushort*)(s.start + s.Position) == 0x3E)
                s.Position++;
              else
                s.ScanUntilTagEnd();
            }
          }
          s.TagDepth--;

          // The formula is tried only when no compare condition was read at this position, so a
          // pass yields at most one child.
          if (elChoice == null)
          {
            s.TagDepth++;
            s.TagStack[s.TagDepth] = "SOFTWARE-CLUSTER-DEPENDENCY-FORMULA";
            s.EnsureCapacity(37);
            // Same scheme for a 35-character name: 8-byte loads at offsets 1 through 29, then a
            // 4-byte and a 2-byte load for offsets 33 through 35.
            if (*(ushort*)(s.start + s.Position) == '<' && *(ushort*)(s.start + s.Position + 29) == 70u
                                                        && ((*(long*)(s.start + s.Position + 1) - 23644198696583251L) |
                                                            (*(long*)(s.start + s.Position + 5) - 19422125584613463L) |
                                                            (*(long*)(s.start + s.Position + 9) - 23925699442311213L) |
                                                            (*(long*)(s.start + s.Position + 13) - 23081244448522323L) |
                                                            (*(long*)(s.start + s.Position + 17) - 22518294494052397L) |
                                                            (*(long*)(s.start + s.Position + 21) - 19422065455923269L) |
                                                            (*(long*)(s.start + s.Position + 25) - 12666756208459854L) |
                                                            (*(long*)(s.start + s.Position + 29) - 21673925399216198L) |
                                                            (*(uint*)(s.start + s.Position + 33) - 4980821u) |
                                                            (*(ushort*)(s.start + s.Position + 35) - 65)) == 0
                                                        && s.TokenCompare(36))
            {
              // Advances past '<' and the 35 name characters, which is 36.
              s.Position += 36;

              // This recurses into the formula scanner, which may itself scan a PARTS holding more
              // formulas.
              elChoice = SOFTWARE_CLUSTER_DEPENDENCY_FORMULA.ScanSOFTWARE_CLUSTER_DEPENDENCY_FORMULA(s, out var b_FORMULA);
              if (b_FORMULA)
              {
                s.EnsureCapacity(38);
                // Checks for "</" followed by the 35-character name, which is offsets 0 through 36
                // under the capacity of 38 reserved just above.
                if (((*(uint*)(s.start + s.Position) - 0x2F003Cu) | (*(long*)(s.start + s.Position + 2) - 23644198696583251L
                      | *(long*)(s.start + s.Position + 6) - 19422125584613463L
                      | *(long*)(s.start + s.Position + 10) - 23925699442311213L
                      | *(long*)(s.start + s.Position + 14) - 23081244448522323L
                      | *(long*)(s.start + s.Position + 18) - 22518294494052397L
                      | *(long*)(s.start + s.Position + 22) - 19422065455923269L
                      | *(long*)(s.start + s.Position + 26) - 12666756208459854L
                      | *(long*)(s.start + s.Position + 30) - 21673925399216198L
                      | (*(uint*)(s.start + s.Position + 34) - 4980821u)
                      | (*(ushort*)(s.start + s.Position + 36) - 65))) != 0)
                  s.ThrowXmlEndTagMissMatch("SOFTWARE-CLUSTER-DEPENDENCY-FORMULA");
                // Skips 2 + 35 = 37 characters of the end tag before looking for '>'.
                s.Position += 37;
                if (*(ushort*)(s.start + s.Position) == 0x3E)
                  s.Position++;
                else
                  s.ScanUntilTagEnd();
              }
            }
            s.TagDepth--;
          }

          // Neither type matched, so whatever follows is not a child of this list and is left for
          // the caller.
          if (elChoice == null)
            break;
          // The list is created lazily, so an element with no children keeps Choice null instead
          // of holding an empty list.
          if (iInstance.m_Choice == null)
            iInstance.m_Choice = new List<ARObjectBase>();
          iInstance.m_Choice.Add(elChoice);
        }

        // Once reading ends the list will not grow here, so TrimExcess drops the spare capacity.
        if (iInstance.m_Choice != null)
          iInstance.m_Choice.TrimExcess();

        // Leaves the cursor on the next non-whitespace character, which the caller expects to be
        // this element's end tag.
        s.SkipWhitespace();
      }
      else
        s.SkipWhitespace();

      return iInstance;
    }
  }


  /// <summary>
  /// <br />Represents the ASAM type SOFTWARE-CLUSTER-DEPENDENCY-FORMULA
  /// <br />
  /// <br />\iURL: http://www.asam.net/xml/asll/1.5.0 \iURL: http://www.asam.net/xml/asll
  /// </summary>
  public partial class SOFTWARE_CLUSTER_DEPENDENCY_FORMULA : ARObjectBase
  {
    //----------- member variables
    protected CATEGORY_STRING? m_CATEGORY; // I[0 , 1]
    /// <summary>
    /// Holds the optional OPERATOR child. It is written after CATEGORY and before PARTS, and
    /// scanned in that same position.
    /// </summary>
    protected
      #nullable disable
      SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM? m_OPERATOR; // I[0 , 1]
    #nullable enable
    /// <summary>
    /// Holds the optional PARTS child through which formulas nest. A null value writes no PARTS
    /// element.
    /// </summary>
    protected SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS? m_PARTS; // I[0 , 1]

    //----------- properties
    // this is element, not attribute.

    public CATEGORY_STRING? CATEGORY
    {
      get { return m_CATEGORY; }
      set { m_CATEGORY = value; }
    }

    public
      #nullable disable
      SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM? OPERATOR
    #nullable enable
    {
      get { return m_OPERATOR; }
      set { m_OPERATOR = value; }
    }

    public SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS? PARTS
    {
      get { return m_PARTS; }
      set { m_PARTS = value; }
    }

    //----------- methods

    /// <summary>
    /// Invokes the code generation on SOFTWARE_CLUSTER_DEPENDENCY_FORMULA. The generated text will be appended to the writer sbXml, which you must have created before calling this function.
    /// </summary>
    /// <param name="sbXml">The writer into which the xml will be appended.</param>
    /// <param name="sTag">What XML Tag name should be expected, e.g. "SD".</param>
    /// <param name="sType">The type name expected at this place; if it differs, an xsi:type attribute is written.</param>
    public
      #nullable disable
      override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    #nullable enable
    {
      // After ToXmlInner writes the complete element, this adds the CRLF that separates it from
      // the next sibling.
      ToXmlInner(sbXml, sTag, sType);
      sbXml.Append((char) 13, (char) 10);
    }

    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This is a size reservation, not an exact length. For example, sTag
      // "SOFTWARE-CLUSTER-DEPENDENCY-FORMULA" (35 characters) with S and T both null gives 5 + 35
      // + 5 + 0 + 5 + 0 + 35 + 12 = 97.
      var initialCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 35 + 12;
      sbXml.EnsureCapacity((uint) initialCapacity);

      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller expected a different type name at
      // this position. The string compared against is the one the PARTS writer passes.
      if (sType != "SOFTWARE-CLUSTER-DEPENDENCY-FORMULA")
        sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTER-DEPENDENCY-FORMULA\"");
      // S and T are written only when non-null, and their values are escaped. An empty string
      // still produces an attribute with an empty value.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }

      // Children follow in the fixed order CATEGORY, OPERATOR, PARTS, which is the order the
      // scanner below accepts. Reordering these writes would produce output that this file's
      // scanner does not read back fully.
      sbXml.Append('>', (char) 13, (char) 10);

      // A null member is skipped through ?., so absent children produce no empty elements.
      m_CATEGORY?.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");


      m_OPERATOR?.ToXml(sbXml, "OPERATOR", "SOFTWARE-CLUSTER-DEPENDENCY-LOGICAL-OPERATOR-ENUM");


      // The PARTS writer takes no type argument, and it recurses into any nested formulas.
      m_PARTS?.ToXml(sbXml, "PARTS");


      sbXml.AppendEndTag(sTag);
    }


    /// <summary>
    /// <br />Invokes XML Parsing. The provided text will be scanned for XML tags that reflect properties or member variables of SOFTWARE_CLUSTER_DEPENDENCY_FORMULA. The return value is a new instance of SOFTWARE_CLUSTER_DEPENDENCY_FORMULA that holds all read data. If you want to parse derived types, please call FromXml on the respective class.
    /// </summary>
    /// <param name="sXml">The string that is to be scanned.</param>
    /// <returns>the generated instance of SOFTWARE_CLUSTER_DEPENDENCY_FORMULA</returns>
    /// <seealso cref="SOFTWARE_CLUSTER_DEPENDENCY_FORMULA" />
    /// <exception cref="XmlException">Malformed XML</exception>
    public static
      #nullable disable
      SOFTWARE_CLUSTER_DEPENDENCY_FORMULA FromXml(string sXml)
      #nullable enable
    {
      // The scanner is built with the formula's own element name and is disposed when the using
      // block ends.
      using (var iScan = new XmlStringScanner(sXml, "SOFTWARE-CLUSTER-DEPENDENCY-FORMULA", false))
      {
        return ScanSOFTWARE_CLUSTER_DEPENDENCY_FORMULA(iScan, out _);
      }
    }

    /// <summary>
    /// Scans the attributes and contents of a SOFTWARE-CLUSTER-DEPENDENCY-FORMULA element, starting behind its tag name.
    /// </summary>
    /// <param name="s">The scanner positioned behind the tag name.</param>
    /// <param name="bScanEndTag">false if the element was closed without contents</param>
    /// <returns>the scanned instance</returns>
    internal static unsafe SOFTWARE_CLUSTER_DEPENDENCY_FORMULA ScanSOFTWARE_CLUSTER_DEPENDENCY_FORMULA(XmlStringScanner s, out bool bScanEndTag)
    {
      // The flags record whether S or T has already been read, so a repeated attribute can be
      // rejected.
      var iInstance = new SOFTWARE_CLUSTER_DEPENDENCY_FORMULA();
      var f_Scanned_S = false;
      var f_Scanned_T = false;
      

      // Scanning attribute "S" type "LITERAL_STRING.TYPE"

      while (true)
      {
        
        // Each pass handles one attribute. Whitespace is skipped first so the tests below see the
        // attribute's first character.
        s.SkipWhitespace();

        // Two characters are read at once below, so at least two must be available.
        s.EnsureCapacity(2);
        s.sOrThrow = "S";
        // One 32-bit read compares two UTF-16 characters, the attribute name and the character
        // after it, in a single test. On a match the cursor moves 2 characters and ScanString
        // reads the value.
        if (*(uint*)(s.start + s.Position) == 0x3D0053u)
        {
          s.Position += 2;
          // A second S in the same start tag throws with the current scanner location instead of
          // overwriting the first value.
          if (f_Scanned_S)
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);

          // S is written by ToXmlInner through AppendEscaped, so text read here goes back out in
          // the same escaped form.
          iInstance.m_S = s.ScanString();
          f_Scanned_S = true;
        }
        else
        {
          s.sOrThrow = "T";
          if (*(uint*)(s.start + s.Position) == 0x3D0054u)
          {
            s.Position += 2;
            if (f_Scanned_T)
              throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);

            iInstance.m_T = s.ScanString();
            f_Scanned_T = true;
          }
          else
          {
            // The loop ends only at '>' or "/>", leaving the cursor on that character for the
            // tag-end handling below.
            if (*(ushort*)(s.start + s.Position) == 0x3E
                || (*(ushort*)(s.start + s.Position) == 0x2F && *(ushort*)(s.start + s.Position + 1) == 0x3E))
              break;
            // Any attribute other than S and T is handed to ScanIntermAttribute rather than
            // rejected here, and the loop continues.
            s.ScanIntermAttribute();
          }
        }
      }



      // sOrThrow is cleared once attribute scanning is over.
      s.sOrThrow = null;
      bScanEndTag = true;
      // If the start tag ends at '>', the cursor simply steps past it. Otherwise ScanTagEnd
      // reports false for a self-closed tag, and all children are then skipped.
      if (*(ushort*)(s.start + s.Position) == 0x3E)
        s.Position++;
      else
        bScanEndTag = s.ScanTagEnd();

      // Each child is tried exactly once, in the order CATEGORY, OPERATOR, PARTS. An element in
      // any other order is not consumed here and is left for the caller's end-tag check.
      if (bScanEndTag)
      {
        // The push/pop around each attempt mirrors the PARTS scanner, so TagDepth is back to its
        // entry value after every child whether or not it matched.
        s.SkipWhitespace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "CATEGORY";
        s.EnsureCapacity(10);
        // For the 8-character name CATEGORY, two 8-byte loads at offsets 1 and 5 cover all eight
        // characters after '<'. TokenCompare(9) must also succeed.
        if (*(ushort*)(s.start + s.Position) == '<' && *(ushort*)(s.start + s.Position + 1) == 67u
                                                    && ((*(long*)(s.start + s.Position + 1) - 19422134174548035L) |
                                                        (*(long*)(s.start + s.Position + 5) - 25051625119744071L)) == 0
                                                    && s.TokenCompare(9))
        {
          s.Position += 9;
          
          // The nested scan starts behind "<CATEGORY" (9 characters) and reports whether an end
          // tag must be checked.
          iInstance.m_CATEGORY = CATEGORY_STRING.ScanCATEGORY(s, out var b_CATEGORY);
          if (b_CATEGORY)
          {
            s.EnsureCapacity(11);
            // The closing "</CATEGORY" check spans 2 + 8 = 10 characters, followed by '>' or
            // whatever ScanUntilTagEnd consumes.
            if (((*(uint*)(s.start + s.Position) - 0x2F003Cu) | (*(long*)(s.start + s.Position + 2) - 19422134174548035
                  | *(long*)(s.start + s.Position + 6) - 25051625119744071)) != 0)
              s.ThrowXmlEndTagMissMatch("CATEGORY");
            s.Position += 10;
            if (*(ushort*)(s.start + s.Position) == 0x3E)
              s.Position++;
            else
              s.ScanUntilTagEnd();
          }
        }
        s.TagDepth--;

        s.SkipWhitespace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "OPERATOR";
        s.EnsureCapacity(10);
        // OPERATOR also has 8 characters, so it uses the same two-load layout as CATEGORY with
        // different constants and the same offsets 9 and 10.
        if (*(ushort*)(s.start + s.Position) == '<' && *(ushort*)(s.start + s.Position + 1) == 79u
                                                    && ((*(long*)(s.start + s.Position + 1) - 23081244448260175L) |
                                                        (*(long*)(s.start + s.Position + 5) - 23081287398195265L)) == 0
                                                    && s.TokenCompare(9))
        {
          s.Position += 9;
          
          // The enum's own scanner reads the operator value. A null result leaves OPERATOR unset,
          // exactly as if the element were absent.
          iInstance.m_OPERATOR = SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM.ScanOPERATOR(
            s, out var b_OPERATOR);
          if (b_OPERATOR)
          {
            s.EnsureCapacity(11);
            if (((*(uint*)(s.start + s.Position) - 0x2F003Cu) | (*(long*)(s.start + s.Position + 2) - 23081244448260175
                  | *(long*)(s.start + s.Position + 6) - 23081287398195265)) != 0)
              s.ThrowXmlEndTagMissMatch("OPERATOR");
            s.Position += 10;
            if (*(ushort*)(s.start + s.Position) == 0x3E)
              s.Position++;
            else
              s.ScanUntilTagEnd();
          }
        }
        s.TagDepth--;

        s.SkipWhitespace();
        s.TagDepth++;
        s.TagStack[s.TagDepth] = "PARTS";
        s.EnsureCapacity(7);
        // PARTS has 5 characters: one 8-byte load covers offsets 1 through 4 and a 2-byte load
        // covers offset 5, so the cursor then moves 6.
        if (*(ushort*)(s.start + s.Position) == '<' && *(ushort*)(s.start + s.Position + 1) == 80u
                                                    && ((*(long*)(s.start + s.Position + 1) - 23644250235273296L) |
                                                        (*(ushort*)(s.start + s.Position + 5) - 83)) == 0
                                                    && s.TokenCompare(6))
        {
          s.Position += 6;
          
          // This recursion back into the PARTS scanner is what lets formulas nest to any depth.
          iInstance.m_PARTS = SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS.ScanSOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS(s, out var b_PARTS);
          if (b_PARTS)
          {
            s.EnsureCapacity(8);
            // The end tag is "</" plus 5 characters, so offsets 0 through 6 are compared under the
            // capacity of 8 reserved just above.
            if (((*(uint*)(s.start + s.Position) - 0x2F003Cu) | (*(long*)(s.start + s.Position + 2) - 23644250235273296 | (*(ushort*)(s.start + s.Position + 6) - 83))) != 0)
              s.ThrowXmlEndTagMissMatch("PARTS");
            s.Position += 7;
            if (*(ushort*)(s.start + s.Position) == 0x3E)
              s.Position++;
            else
              s.ScanUntilTagEnd();
          }
        }
        s.TagDepth--;

        // Leaves the cursor at the next non-whitespace character, normally the formula's own end
        // tag, which the PARTS scanner then checks.
        s.SkipWhitespace();
      }
      else
        s.SkipWhitespace();

      // Members with no matching child or attribute keep their default null values in the returned
      // instance.
      return iInstance;
    }
  }
}
