/*
 * Reads and writes one XML element whose tag name the caller supplies. The element carries
 * optional S, T and UUID attributes and up to sixteen child elements in a fixed order.
 * WriteElement writes the start tag, then each non-null child through that child's own ToXml, then
 * the end tag. Scan parses the same layout back by probing for each child name in that same order
 * and handing the content to the child type's Scan. Both directions share the inherited fields
 * (m_S, m_SHORT_NAME and others) and the ones declared here, and in every one of them null means
 * the item is absent. FromXml wraps Scan in a new scanner over a string.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Adds eight child slots to those inherited from ARATPBluePrint. WriteElement and Scan
  /// interleave the inherited children with these, so the XML order follows those two methods and
  /// not the order of the field declarations.
  /// </summary>
  public class CLIENT_SERVER_INTERFACE : ARATPBluePrint
  {
    #region Attributes

    /// <summary>
    /// Each field here is a reference that stays null when its element is missing from scanned
    /// input. WriteElement tests each one and writes nothing for a null, so scanning an element and
    /// writing it back keeps the same set of children.
    /// </summary>
    protected CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    protected VARIATION_POINT m_VARIATION_POINT;

    protected CLIENT_SERVER_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

    /// <summary>
    /// WriteElement compares this to null, so a null IS-SERVICE means the element is left out
    /// entirely. That is distinct from an instance holding a false value.
    /// </summary>
    protected BOOLEAN m_IS_SERVICE;

    protected CLIENT_SERVER_INTERFACENAMESPACES m_NAMESPACES;

    /// <summary>
    /// As with IS_SERVICE, null rather than any particular enumerator marks SERVICE-KIND as absent,
    /// and WriteElement then skips it.
    /// </summary>
    protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

    protected CLIENT_SERVER_INTERFACEOPERATIONS m_OPERATIONS;

    protected CLIENT_SERVER_INTERFACEPOSSIBLE_ERRORS m_POSSIBLE_ERRORS;

    #endregion Attributes

    #region Properties

    /// <summary>
    /// These properties read and assign the backing fields with no checks. Assigning null removes
    /// that child from the next WriteElement output.
    /// </summary>
    public CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get {return m_SHORT_NAME_FRAGMENTS;}
      set {m_SHORT_NAME_FRAGMENTS = value;}
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get {return m_VARIATION_POINT;}
      set {m_VARIATION_POINT = value;}
    }

    public CLIENT_SERVER_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
    {
      get {return m_BLUEPRINT_POLICYS;}
      set {m_BLUEPRINT_POLICYS = value;}
    }

    public BOOLEAN IS_SERVICE
    {
      get {return m_IS_SERVICE;}
      set {m_IS_SERVICE = value;}
    }

    public CLIENT_SERVER_INTERFACENAMESPACES NAMESPACES
    {
      get {return m_NAMESPACES;}
      set {m_NAMESPACES = value;}
    }

    public SERVICE_PROVIDER_ENUM SERVICE_KIND
    {
      get {return m_SERVICE_KIND;}
      set {m_SERVICE_KIND = value;}
    }

    public CLIENT_SERVER_INTERFACEOPERATIONS OPERATIONS
    {
      get {return m_OPERATIONS;}
      set {m_OPERATIONS = value;}
    }

    public CLIENT_SERVER_INTERFACEPOSSIBLE_ERRORS POSSIBLE_ERRORS
    {
      get {return m_POSSIBLE_ERRORS;}
      set {m_POSSIBLE_ERRORS = value;}
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Writes the whole element and then a CR LF pair. WriteElement on its own stops right after
    /// the end tag, without that line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeCheck.Run();
      WriteElement(sbXml, sTag, sType);
      sbXml.WriteText('\r', '\n');
    }

    /// <summary>
    /// Children are written in exactly the order Scan probes for them. Scan looks for each child
    /// only once and in sequence, so an element written out of that order would not be picked up on
    /// reading.
    /// </summary>
    internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Capacity estimate for the start tag only. For sTag "CLIENT-SERVER-INTERFACE" (23
      // characters) with S, T and UUID all null it is 5+23+5+0+5+0+8+0+23+12 = 81. Each non-null
      // attribute adds eight per character of its value.
      int nLengthElementTag = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 23 + 12;
      // This reservation is made once, before anything is written. Children are written afterwards
      // by separate ToXml calls that this estimate does not include.
      sbXml.EnsureCapacity((uint) nLengthElementTag);
      sbXml.WriteText('<');
      sbXml.WriteText(sTag);
      // The xsi:type attribute is added only when the caller's declared type differs from this
      // element's own type name. Passing sType "CLIENT-SERVER-INTERFACE" writes none; any other
      // string, including null, writes it.
      if (sType != "CLIENT-SERVER-INTERFACE")
        sbXml.WriteText(" xsi:type=\"CLIENT-SERVER-INTERFACE\"");
      // Each attribute is written only when its value is set. The surrounding quotes are written
      // here, and the value itself goes through WriteAttributeValue.
      if (m_S != null)
      {
        sbXml.WriteText(" S=\"");
        sbXml.WriteAttributeValue(m_S);
        sbXml.WriteText('"');
      }
      if (m_T != null)
      {
        sbXml.WriteText(" T=\"");
        sbXml.WriteAttributeValue(m_T);
        sbXml.WriteText('"');
      }
      if (m_UUID != null)
      {
        sbXml.WriteText(" UUID=\"");
        sbXml.WriteAttributeValue(m_UUID);
        sbXml.WriteText('"');
      }
      // The start tag is always closed with '>' and a line break, even when no child follows. An
      // empty instance therefore still gets a separate end tag rather than a self-closing tag.
      sbXml.WriteText('>', '\r', '\n');
      // SHORT-NAME is the one child Scan requires. If m_SHORT_NAME is null the XML is still
      // written, but scanning it back throws ElementExpected.
      if (m_SHORT_NAME != null)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (m_SHORT_NAME_FRAGMENTS != null)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME != null)
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC != null)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null)
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA != null)
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION != null)
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS != null)
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_VARIATION_POINT != null)
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if (m_BLUEPRINT_POLICYS != null)
        m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      if (m_SHORT_NAME_PATTERN != null)
        m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      if (m_IS_SERVICE != null)
        m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
      if (m_NAMESPACES != null)
        m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
      if (m_SERVICE_KIND != null)
        m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
      if (m_OPERATIONS != null)
        m_OPERATIONS.ToXml(sbXml, "OPERATIONS");
      if (m_POSSIBLE_ERRORS != null)
        m_POSSIBLE_ERRORS.ToXml(sbXml, "POSSIBLE-ERRORS");
      // Closes with the same sTag that opened the element, so the caller's tag choice applies to
      // both ends.
      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// Parses a string whose root element is CLIENT-SERVER-INTERFACE. The scanner is disposed
    /// whether Scan returns or throws. The out flag from Scan is dropped, so this method neither
    /// reports whether the root had content nor checks the root's end tag.
    /// </summary>
    public static CLIENT_SERVER_INTERFACE FromXml(string sXml)
    {
      RuntimeCheck.Run();
      using(XmlScanner scCLIENTUnderscoreSERVERUnderscoreINTERFACE = new XmlScanner(sXml, "CLIENT-SERVER-INTERFACE", false))
      {
        bool bScanEndTag;
        return Scan(scCLIENTUnderscoreSERVERUnderscoreINTERFACE, out bScanEndTag);
      }
    }

    /// <summary>
    /// Starts just after the element name. It first reads the start tag's attributes, then, unless
    /// the tag closes without content, probes for the children in the fixed WriteElement order. It
    /// returns with the scanner before the element's own end tag. bScanEndTag tells the caller
    /// whether such an end tag must follow, and this method treats each child's bFound the same
    /// way.
    /// </summary>
    internal static unsafe CLIENT_SERVER_INTERFACE Scan(XmlScanner s, out bool bScanEndTag)
    {
      // The new instance starts with every field null. Each attribute or child probe below fills
      // at most one field.
      CLIENT_SERVER_INTERFACE ce = new CLIENT_SERVER_INTERFACE();
      // These flags reject an attribute that appears twice with AttributeRepeated. Attributes may
      // come in any order, because the loop tries every name on each pass.
      bool bS = false, bT = false, bUUID = false;
      for (;;)
      {
        // Each pass skips separators before looking at the next characters. EnsureAhead(5) covers
        // the widest read in this loop: the UUID test reads a long over four characters plus one
        // more character at offset 4.
        s.ScanSeparator();
        s.EnsureAhead(5);
        s.CurrentAttribute = "S";
        // The uint read compares two buffer characters in one step against a constant; the
        // trailing comment names the attribute. On a match Position skips those two characters and
        // ScanAttributeString reads the quoted value.
        if (*((uint*) (s.Buffer + s.Position)) == 3997779u) // S
        {
          s.Position += 2u;
          if (bS)
            throw new XmlScanException(Error.AttributeRepeated, "S", s.CurrentLine);
          ce.m_S = s.ScanAttributeString();
          bS = true;
          continue;
        }
        s.CurrentAttribute = "T";
        if (*((uint*) (s.Buffer + s.Position)) == 3997780u) // T
        {
          s.Position += 2u;
          if (bT)
            throw new XmlScanException(Error.AttributeRepeated, "T", s.CurrentLine);
          ce.m_T = s.ScanAttributeString();
          bT = true;
          continue;
        }
        s.CurrentAttribute = "UUID";
        // The first-character test rejects most input cheaply. A long then compares four
        // characters and a separate char compare checks the fifth. OR-ing the differences is zero
        // only when every part matches, and on a match Position advances by 5.
        if (s.Buffer[s.Position] == 'U' && (*((long*) (s.Buffer + s.Position)) - 19140611954507861L | (long) (uint) (s.Buffer[s.Position + 4u] - 61)) == 0L)
        {
          s.Position += 5u;
          if (bUUID)
            throw new XmlScanException(Error.AttributeRepeated, "UUID", s.CurrentLine);
          ce.m_UUID = s.ScanAttributeString();
          bUUID = true;
          continue;
        }
        // The loop stops at '>' or '/>' without consuming it. Any other unmatched name goes to
        // IgnoreAttribute, so unknown attributes are skipped instead of failing; the loop only
        // ends if IgnoreAttribute moves Position forward.
        if (s.Buffer[s.Position] == '>')
          break;
        if (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1u] == '>')
          break;
        s.IgnoreAttribute();
      }
      // Cleared once the attribute list is done, so later errors are not tied to the last
      // attribute name tried.
      s.CurrentAttribute = null;
      // A '>' means content follows, so children are scanned. Any other ending is left to
      // ScanElementEnd, whose result decides the same question.
      bScanEndTag = true;
      if (s.Buffer[s.Position] == '>')
        s.Position++;
      else
      {
        bScanEndTag = s.ScanElementEnd();
      }
      if (bScanEndTag)
      {
        // For each child, Depth is raised before the probe and lowered after it.
        // ElementPath[Depth] therefore always holds the name of the child being probed, and it is
        // set before any read or child Scan that may throw.
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "SHORT-NAME";
        // Twelve characters cover every read in the probe. The longs at +1 and +5 span characters
        // 1 to 8, the uint at +9 spans 9 and 10, and IsNameEnd looks at 11. The separate 'S' test
        // at +1 only rejects early, since the first long covers that character as well.
        s.EnsureAhead(12);
        // IsNameEnd(11) keeps a longer name that starts with the same ten characters, such as
        // SHORT-NAME-FRAGMENTS or SHORT-NAME-PATTERN, from matching here.
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'S' && (*((long*) (s.Buffer + s.Position + 1u)) - 23081287397408851L | *((long*) (s.Buffer + s.Position + 5u)) - 18296208496590932L
                      | (long) (*((uint*) (s.Buffer + s.Position + 9u)) - 4522061u)) == 0L && s.IsNameEnd(11u))
        // <SHORT-NAME
        {
          // Position moves past '<' and the ten name characters, so the child Scan starts at its
          // attributes, just as this method does.
          s.Position += 11u;
          bool bFound;
          // bFound from the child says whether it had content. Only then is a matching end tag
          // required here.
          ce.m_SHORT_NAME = IDENTIFIER.Scan(s, out bFound);
          if (bFound)
          {
            // The end-tag test reuses the start-tag name constants, each one position further
            // along, after a uint compare at offset 0. On a match Position moves 12, the length of
            // "</SHORT-NAME". A '>' right after is consumed, and anything else goes to
            // ScanEndTagRest.
            s.EnsureAhead(13);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 23081287397408851L | *((long*) (s.Buffer + s.Position + 6u)) - 18296208496590932L
                | (long) (*((uint*) (s.Buffer + s.Position + 10u)) - 4522061u)) != 0L)
              s.ThrowEndTagExpected("SHORT-NAME");
            s.Position += 12u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        else
          throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", s.CurrentLine);
        // SHORT-NAME is the only child whose absence throws ElementExpected. Every later child is
        // optional: a failed probe consumes nothing but separators and leaves its field null.
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
        s.EnsureAhead(22);
        // The first two long compares use the same constants as the SHORT-NAME probe. The three
        // further longs and IsNameEnd(21) tell this name apart, and EnsureAhead(22) covers those
        // reads.
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'S' && (*((long*) (s.Buffer + s.Position + 1u)) - 23081287397408851L | *((long*) (s.Buffer + s.Position + 5u)) - 18296208496590932L
                      | *((long*) (s.Buffer + s.Position + 9u)) - 19703441647796301L | *((long*) (s.Buffer + s.Position + 13u)) - 21673878153658450L | *((long*) (s.Buffer + s.Position + 17u)) - 23362783849349189L) == 0L
                      && s.IsNameEnd(21u))
        // <SHORT-NAME-FRAGMENTS
        {
          // When FRAGMENTS is missing, the following LONG-NAME probe sees the same position,
          // because nothing but separators was consumed.
          s.Position += 21u;
          bool bFound;
          ce.m_SHORT_NAME_FRAGMENTS = CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(23);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 23081287397408851L | *((long*) (s.Buffer + s.Position + 6u)) - 18296208496590932L
                | *((long*) (s.Buffer + s.Position + 10u)) - 19703441647796301L | *((long*) (s.Buffer + s.Position + 14u)) - 21673878153658450L | *((long*) (s.Buffer + s.Position + 18u)) - 23362783849349189L) != 0L)
              s.ThrowEndTagExpected("SHORT-NAME-FRAGMENTS");
            s.Position += 22u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "LONG-NAME";
        s.EnsureAhead(11);
        // LONG-NAME has nine characters. Two longs cover eight of them and a single char compare
        // at +9 covers the ninth.
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'L' && (*((long*) (s.Buffer + s.Position + 1u)) - 19985058359083084L | *((long*) (s.Buffer + s.Position + 5u)) - 21673852384706605L
                      | (long) (uint) (s.Buffer[s.Position + 9u] - 69)) == 0L && s.IsNameEnd(10u))
        // <LONG-NAME
        {
          s.Position += 10u;
          bool bFound;
          ce.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(12);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 19985058359083084L | *((long*) (s.Buffer + s.Position + 6u)) - 21673852384706605L
                | (long) (uint) (s.Buffer[s.Position + 10u] - 69)) != 0L)
              s.ThrowEndTagExpected("LONG-NAME");
            s.Position += 11u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "DESC";
        s.EnsureAhead(6);
        // DESC fits in one long read, so a single compare plus IsNameEnd(5) decides the match.
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'D' && *((long*) (s.Buffer + s.Position + 1u)) - 18859179926421572L == 0L && s.IsNameEnd(5u))
        // <DESC
        {
          s.Position += 5u;
          bool bFound;
          ce.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(7);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 18859179926421572L) != 0L)
              s.ThrowEndTagExpected("DESC");
            s.Position += 6u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "CATEGORY";
        s.EnsureAhead(10);
        // CATEGORY is eight characters, covered exactly by the two longs. IsNameEnd(9) rejects
        // longer names with the same start.
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'C' && (*((long*) (s.Buffer + s.Position + 1u)) - 19422134174548035L | *((long*) (s.Buffer + s.Position + 5u))
                      - 25051625119744071L) == 0L && s.IsNameEnd(9u))
        // <CATEGORY
        {
          s.Position += 9u;
          bool bFound;
          ce.m_CATEGORY = CATEGORY_STRING.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(11);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 19422134174548035L
                | *((long*) (s.Buffer + s.Position + 6u)) - 25051625119744071L) != 0L)
              s.ThrowEndTagExpected("CATEGORY");
            s.Position += 10u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "ADMIN-DATA";
        s.EnsureAhead(12);
        // The ADMIN-DATA test matches the first character literally and the full name through the
        // packed compares. It is the same shape as the other probes, with ten name characters.
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'A' && (*((long*) (s.Buffer + s.Position + 1u)) - 20548004016816193L | *((long*) (s.Buffer + s.Position + 5u))
                      - 18296165546917966L | (long) (*((uint*) (s.Buffer + s.Position + 9u)) - 4259924u)) == 0L && s.IsNameEnd(11u))
        // <ADMIN-DATA
        {
          s.Position += 11u;
          bool bFound;
          ce.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(13);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 20548004016816193L | *((long*) (s.Buffer + s.Position + 6u)) - 18296165546917966L
                | (long) (*((uint*) (s.Buffer + s.Position + 10u)) - 4259924u)) != 0L)
              s.ThrowEndTagExpected("ADMIN-DATA");
            s.Position += 12u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "INTRODUCTION";
        s.EnsureAhead(14);
        // INTRODUCTION and IS-SERVICE both start with 'I'. The long compares and IsNameEnd keep
        // each probe from accepting the other.
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'I' && (*((long*) (s.Buffer + s.Position + 1u)) - 23081308872638537L | *((long*) (s.Buffer + s.Position + 5u))
                      - 18859188516290639L | *((long*) (s.Buffer + s.Position + 9u)) - 21955387490631764L) == 0L && s.IsNameEnd(13u))
        // <INTRODUCTION
        {
          s.Position += 13u;
          bool bFound;
          ce.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(15);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 23081308872638537L
                | *((long*) (s.Buffer + s.Position + 6u)) - 18859188516290639L | *((long*) (s.Buffer + s.Position + 10u)) - 21955387490631764L) != 0L)
              s.ThrowEndTagExpected("INTRODUCTION");
            s.Position += 14u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "ANNOTATIONS";
        s.EnsureAhead(13);
        // ANNOTATIONS has eleven characters: two longs, a uint and a final char compare, checked
        // up to IsNameEnd(12).
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'A' && (*((long*) (s.Buffer + s.Position + 1u)) - 22236858172702785L | *((long*) (s.Buffer + s.Position + 5u))
                      - 20548034081390676L | (long) (*((uint*) (s.Buffer + s.Position + 9u)) - 5111887u) | (long) (uint) (s.Buffer[s.Position + 11u] - 83))
                      == 0L && s.IsNameEnd(12u))
        // <ANNOTATIONS
        {
          s.Position += 12u;
          bool bFound;
          ce.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(14);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 22236858172702785L | *((long*) (s.Buffer + s.Position + 6u)) - 20548034081390676L
                | (long) (*((uint*) (s.Buffer + s.Position + 10u)) - 5111887u) | (long) (uint) (s.Buffer[s.Position + 12u] - 83)) != 0L)
              s.ThrowEndTagExpected("ANNOTATIONS");
            s.Position += 13u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "VARIATION-POINT";
        s.EnsureAhead(17);
        // VARIATION-POINT combines three longs, a uint and one char for fifteen characters.
        // EnsureAhead(17) covers IsNameEnd(16).
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'V' && (*((long*) (s.Buffer + s.Position + 1u)) - 20548025491456086L | *((long*) (s.Buffer + s.Position + 5u))
                      - 22236836698259521L | *((long*) (s.Buffer + s.Position + 9u)) - 22236866760474702L | (long) (*((uint*) (s.Buffer + s.Position + 13u)) - 5111881u)
                      | (long) (uint) (s.Buffer[s.Position + 15u] - 84)) == 0L && s.IsNameEnd(16u))
        // <VARIATION-POINT
        {
          s.Position += 16u;
          bool bFound;
          ce.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(18);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 20548025491456086L | *((long*) (s.Buffer + s.Position + 6u)) - 22236836698259521L | *((long*) (s.Buffer + s.Position + 10u)) - 22236866760474702L
                | (long) (*((uint*) (s.Buffer + s.Position + 14u)) - 5111881u) | (long) (uint) (s.Buffer[s.Position + 16u] - 84)) != 0L)
              s.ThrowEndTagExpected("VARIATION-POINT");
            s.Position += 17u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "BLUEPRINT-POLICYS";
        s.EnsureAhead(19);
        // BLUEPRINT-POLICYS spans seventeen characters: four longs and a final char, with
        // IsNameEnd(18).
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'B' && (*((long*) (s.Buffer + s.Position + 1u)) - 19422138470236226L | *((long*) (s.Buffer + s.Position + 5u))
                      - 21955361721417808L | *((long*) (s.Buffer + s.Position + 9u)) - 22236866760474708L | *((long*) (s.Buffer + s.Position + 13u)) - 25051560694841420L
                      | (long) (uint) (s.Buffer[s.Position + 17u] - 83)) == 0L && s.IsNameEnd(18u))
        // <BLUEPRINT-POLICYS
        {
          s.Position += 18u;
          bool bFound;
          ce.m_BLUEPRINT_POLICYS = CLIENT_SERVER_INTERFACEBLUEPRINT_POLICYS.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(20);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 19422138470236226L | *((long*) (s.Buffer + s.Position + 6u)) - 21955361721417808L | *((long*) (s.Buffer + s.Position + 10u)) - 22236866760474708L
                | *((long*) (s.Buffer + s.Position + 14u)) - 25051560694841420L | (long) (uint) (s.Buffer[s.Position + 18u] - 83)) != 0L)
              s.ThrowEndTagExpected("BLUEPRINT-POLICYS");
            s.Position += 19u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "SHORT-NAME-PATTERN";
        s.EnsureAhead(20);
        // This probe shares its first two long constants with the other SHORT-NAME probes. Because
        // it comes after SHORT-NAME-FRAGMENTS, an input with a pattern but no fragments simply
        // fails the earlier probe and matches here.
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'S' && (*((long*) (s.Buffer + s.Position + 1u)) - 23081287397408851L | *((long*) (s.Buffer + s.Position + 5u))
                      - 18296208496590932L | *((long*) (s.Buffer + s.Position + 9u)) - 22518191414902861L | *((long*) (s.Buffer + s.Position + 13u)) - 19422134175793217L
                      | (long) (*((uint*) (s.Buffer + s.Position + 17u)) - 5111890u)) == 0L && s.IsNameEnd(19u))
        // <SHORT-NAME-PATTERN
        {
          s.Position += 19u;
          bool bFound;
          ce.m_SHORT_NAME_PATTERN = STRING.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(21);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 23081287397408851L | *((long*) (s.Buffer + s.Position + 6u)) - 18296208496590932L | *((long*) (s.Buffer + s.Position + 10u)) - 22518191414902861L | *((long*) (s.Buffer + s.Position + 14u)) - 19422134175793217L
                | (long) (*((uint*) (s.Buffer + s.Position + 18u)) - 5111890u)) != 0L)
              s.ThrowEndTagExpected("SHORT-NAME-PATTERN");
            s.Position += 20u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "IS-SERVICE";
        s.EnsureAhead(12);
        // IS-SERVICE is read through BOOLEAN.Scan. A missing element leaves m_IS_SERVICE null,
        // which WriteElement then omits.
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'I' && (*((long*) (s.Buffer + s.Position + 1u)) - 23362616345952329L | *((long*) (s.Buffer + s.Position + 5u))
                      - 20548042672439365L | (long) (*((uint*) (s.Buffer + s.Position + 9u)) - 4522051u)) == 0L && s.IsNameEnd(11u))
        // <IS-SERVICE
        {
          s.Position += 11u;
          bool bFound;
          ce.m_IS_SERVICE = BOOLEAN.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(13);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 23362616345952329L | *((long*) (s.Buffer + s.Position + 6u)) - 20548042672439365L
                | (long) (*((uint*) (s.Buffer + s.Position + 10u)) - 4522051u)) != 0L)
              s.ThrowEndTagExpected("IS-SERVICE");
            s.Position += 12u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "NAMESPACES";
        s.EnsureAhead(12);
        // NAMESPACES is parsed by its own list type. Its end tag is checked here only when that
        // type reports content through bFound.
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'N' && (*((long*) (s.Buffer + s.Position + 1u)) - 19422104109776974L | *((long*) (s.Buffer + s.Position + 5u))
                      - 18859102617731155L | (long) (*((uint*) (s.Buffer + s.Position + 9u)) - 5439557u)) == 0L && s.IsNameEnd(11u))
        // <NAMESPACES
        {
          s.Position += 11u;
          bool bFound;
          ce.m_NAMESPACES = CLIENT_SERVER_INTERFACENAMESPACES.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(13);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 19422104109776974L | *((long*) (s.Buffer + s.Position + 6u)) - 18859102617731155L
                | (long) (*((uint*) (s.Buffer + s.Position + 10u)) - 5439557u)) != 0L)
              s.ThrowEndTagExpected("NAMESPACES");
            s.Position += 12u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "SERVICE-KIND";
        s.EnsureAhead(14);
        // SERVICE-KIND has twelve characters, covered by three longs with IsNameEnd(13). The value
        // itself is parsed by SERVICE_PROVIDER_ENUM.Scan.
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'S' && (*((long*) (s.Buffer + s.Position + 1u)) - 24207200188956755L | *((long*) (s.Buffer + s.Position + 5u))
                      - 12666670309113929L | *((long*) (s.Buffer + s.Position + 9u)) - 19140633428557899L) == 0L && s.IsNameEnd(13u))
        // <SERVICE-KIND
        {
          s.Position += 13u;
          bool bFound;
          ce.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(15);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 24207200188956755L | *((long*) (s.Buffer + s.Position + 6u)) - 12666670309113929L
                | *((long*) (s.Buffer + s.Position + 10u)) - 19140633428557899L) != 0L)
              s.ThrowEndTagExpected("SERVICE-KIND");
            s.Position += 14u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "OPERATIONS";
        s.EnsureAhead(12);
        // OPERATIONS and the following POSSIBLE-ERRORS are the last two children. An element of
        // either kind placed earlier in the input would not be found, because each probe runs only
        // once.
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'O' && (*((long*) (s.Buffer + s.Position + 1u)) - 23081244448260175L | *((long*) (s.Buffer + s.Position + 5u))
                      - 22236836698259521L | (long) (*((uint*) (s.Buffer + s.Position + 9u)) - 5439566u)) == 0L && s.IsNameEnd(11u))
        // <OPERATIONS
        {
          s.Position += 11u;
          bool bFound;
          ce.m_OPERATIONS = CLIENT_SERVER_INTERFACEOPERATIONS.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(13);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 23081244448260175L | *((long*) (s.Buffer + s.Position + 6u)) - 22236836698259521L
                | (long) (*((uint*) (s.Buffer + s.Position + 10u)) - 5439566u)) != 0L)
              s.ThrowEndTagExpected("OPERATIONS");
            s.Position += 12u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        s.Depth--;
        s.ScanSeparator();
        s.Depth++;
        s.ElementPath[s.Depth] = "POSSIBLE-ERRORS";
        s.EnsureAhead(17);
        // Same layout as the VARIATION-POINT probe: three longs, a uint, one char, then
        // IsNameEnd(16).
        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'P' && (*((long*) (s.Buffer + s.Position + 1u)) - 23362779554447440L | *((long*) (s.Buffer + s.Position + 5u))
                      - 19422099814875209L | *((long*) (s.Buffer + s.Position + 9u)) - 23081300282114093L | (long) (*((uint*) (s.Buffer + s.Position + 13u)) - 5374031u)
                      | (long) (uint) (s.Buffer[s.Position + 15u] - 83)) == 0L && s.IsNameEnd(16u))
        // <POSSIBLE-ERRORS
        {
          s.Position += 16u;
          bool bFound;
          ce.m_POSSIBLE_ERRORS = CLIENT_SERVER_INTERFACEPOSSIBLE_ERRORS.Scan(s, out bFound);
          if (bFound)
          {
            s.EnsureAhead(18);
            if (((long) (*((uint*) (s.Buffer + s.Position)) - 3080252u) | *((long*) (s.Buffer + s.Position + 2u)) - 23362779554447440L | *((long*) (s.Buffer + s.Position + 6u)) - 19422099814875209L | *((long*) (s.Buffer + s.Position + 10u)) - 23081300282114093L
                | (long) (*((uint*) (s.Buffer + s.Position + 14u)) - 5374031u) | (long) (uint) (s.Buffer[s.Position + 16u] - 83)) != 0L)
              s.ThrowEndTagExpected("POSSIBLE-ERRORS");
            s.Position += 17u;
            if (s.Buffer[s.Position] == '>')
              s.Position++;
            else
              s.ScanEndTagRest();
          }
        }
        // Depth returns to the element's own level. The final ScanSeparator leaves the scanner at
        // whatever follows the children, which the caller expects to be this element's end tag.
        s.Depth--;
        s.ScanSeparator();
      }
      else
        s.ScanSeparator();
      // The caller uses the bScanEndTag value set above to decide whether to check for the
      // matching end tag.
      return ce;
    }

    #endregion Methods
  }
}
