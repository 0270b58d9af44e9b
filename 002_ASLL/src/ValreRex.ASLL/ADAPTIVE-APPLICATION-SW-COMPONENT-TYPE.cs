/*
 * Holds the parts of an ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE element and converts the element to
 * and from AUTOSAR XML text. ToXml and base_ToXml write the start tag with optional S, T and UUID
 * attributes, then each non-null child in one fixed order, then the end tag. FromXml(string) opens
 * a scanner on the text and passes it to the internal FromXml. That method reads the attributes in
 * a loop, then the children in the same order the writer uses, matching names by comparing raw
 * 16-bit characters at the scanner's InputIndex. The reader and the child parsers share the
 * scanner's position, m_Depth and m_ElementNames, so every match, skip and depth change must stay
 * in step. Besides the fields declared here, it fills inherited members such as m_S, m_T, m_UUID,
 * m_SHORT_NAME and m_ADMIN_DATA.
 */
using ValreRex.Xml.Dialects.File_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE;
using InternalScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
  /// <summary>
  /// AUTOSAR XML-Element <c>ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE</c>.
  /// </summary>
  public class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE : ARATPBluePrint
  {
    /// <summary>
    /// Child parts specific to this element type. Each stays null until it is assigned or parsed,
    /// and base_ToXml writes only the non-null ones, so a null field means the child element is
    /// absent from the output.
    /// </summary>
    protected ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
    protected ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS m_SW_COMPONENT_DOCUMENTATIONS;
    protected ADAPTIVE_APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS m_CONSISTENCY_NEEDSS;
    protected ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORTS m_PORTS;
    protected ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS m_PORT_GROUPS;
    protected ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS m_UNIT_GROUP_REFS;
    protected ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS m_INTERNAL_BEHAVIORS;

    /// <summary>SHORT-NAME-FRAGMENTS</summary>
    public ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

    /// <summary>VARIATION-POINT</summary>
    public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

    /// <summary>BLUEPRINT-POLICYS</summary>
    public ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }

    /// <summary>SW-COMPONENT-DOCUMENTATIONS</summary>
    public ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS SW_COMPONENT_DOCUMENTATIONS { get { return m_SW_COMPONENT_DOCUMENTATIONS; } set { m_SW_COMPONENT_DOCUMENTATIONS = value; } }

    /// <summary>CONSISTENCY-NEEDSS</summary>
    public ADAPTIVE_APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS CONSISTENCY_NEEDSS { get { return m_CONSISTENCY_NEEDSS; } set { m_CONSISTENCY_NEEDSS = value; } }

    /// <summary>PORTS</summary>
    public ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORTS PORTS { get { return m_PORTS; } set { m_PORTS = value; } }

    /// <summary>PORT-GROUPS</summary>
    public ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS PORT_GROUPS { get { return m_PORT_GROUPS; } set { m_PORT_GROUPS = value; } }

    /// <summary>UNIT-GROUP-REFS</summary>
    public ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS UNIT_GROUP_REFS { get { return m_UNIT_GROUP_REFS; } set { m_UNIT_GROUP_REFS = value; } }

    /// <summary>INTERNAL-BEHAVIORS</summary>
    public ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS INTERNAL_BEHAVIORS { get { return m_INTERNAL_BEHAVIORS; } set { m_INTERNAL_BEHAVIORS = value; } }

    /// <summary>Translates this object into xml form.</summary>
    /// <param name="sbXml">The receiving xml-stream.</param>
    /// <param name="sTag">The xml-tag.</param>
    /// <param name="sType">The AUTOSAR-data-type.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The same call opens both public entries, ToXml here and FromXml(string) below, before any
      // writing or scanning starts.
      BuildOptimizations.Activate();
      // base_ToXml produces the complete element, from the opening '<' through the end tag.
      base_ToXml(sbXml, sTag, sType);
      // Only this public entry appends CR LF after the end tag. Code that embeds the element
      // through base_ToXml gets it without that trailing line break.
      sbXml.Add('\r', '\n');
    }

    /// <summary>
    /// Writes the element without a trailing line break. sTag becomes both the start tag and the
    /// end tag name, so the two always match. sType is the type name the caller expects at this
    /// place and decides whether xsi:type is written.
    /// </summary>
    internal void base_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the size of the start tag before writing it. The constants match the fixed text
      // written below: 5 for ' S="' plus its closing quote, 5 likewise for T, 8 for ' UUID="' plus
      // its quote, and 38+12=50 for the xsi:type attribute. Each attribute character counts eight
      // times. Example: sTag 'ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE' (38 characters), S and T
      // null and a 36-character UUID give 5+38+5+5+8+288+38+12 = 399.
      int length= 5+sTag.Length+5+(m_S!=null? m_S.Length*8: 0)+5+(m_T!=null? m_T.Length*8: 0)+8+(m_UUID!=null? m_UUID.Length*8: 0)+38+12;
      // The reservation covers the start tag only. The children are written afterwards by their
      // own ToXml calls.
      sbXml.EnsureMemory((uint)length);
      sbXml.Add((char)'<');
      sbXml.Add(sTag);
      // The xsi:type attribute names the actual type whenever the expected type sType differs from
      // this class's element name. When sType equals that name, no attribute is written.
      if (sType != "ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE")
      {
        sbXml.Add(" xsi:type=\"ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE\"");
      }
      // S, T and UUID are each written only when non-null. An empty string still produces the
      // attribute with an empty value, as S="". Values go through AddEscaped, while the attribute
      // names and quotes are written literally.
      if (m_S != null)
      {
        sbXml.Add(" S=\"");
        sbXml.AddEscaped(m_S);
        sbXml.Add((char)'"');
      }
      if (m_T != null)
      {
        sbXml.Add(" T=\"");
        sbXml.AddEscaped(m_T);
        sbXml.Add((char)'"');
      }
      if (m_UUID != null)
      {
        sbXml.Add(" UUID=\"");
        sbXml.AddEscaped(m_UUID);
        sbXml.Add((char)'"');
      }
      // The start tag is always closed with '>' and CR LF, and the element always gets a separate
      // end tag, even when every child is null. No self-closing form is ever written.
      sbXml.Add((char)'>', '\r', '\n');

      // Children are written in a fixed order. The reader below checks them name by name in that
      // order and never looks back, so changing the order on one side only breaks reading back
      // what this method writes.
      if (m_SHORT_NAME != null)
      {
        // A null SHORT-NAME is skipped here. However, FromXml throws XML_REQUIRED_ELEMENT_MISSED
        // when an element with content lacks it, and this writer always writes content form, so
        // such output cannot be read back by this class.
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
        // List-like children use a ToXml overload that takes only the tag name and no type name.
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
        // VARIATION-POINT sits between ANNOTATIONS and BLUEPRINT-POLICYS. SHORT-NAME-PATTERN comes
        // after BLUEPRINT-POLICYS rather than next to SHORT-NAME. The reader tests for them at the
        // same positions.
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_BLUEPRINT_POLICYS != null)
      {
        m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      }
      if (m_SHORT_NAME_PATTERN != null)
      {
        m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      }
      if (m_SW_COMPONENT_DOCUMENTATIONS != null)
      {
        m_SW_COMPONENT_DOCUMENTATIONS.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATIONS");
      }
      if (m_CONSISTENCY_NEEDSS != null)
      {
        m_CONSISTENCY_NEEDSS.ToXml(sbXml, "CONSISTENCY-NEEDSS");
      }
      if (m_PORTS != null)
      {
        m_PORTS.ToXml(sbXml, "PORTS");
      }
      if (m_PORT_GROUPS != null)
      {
        m_PORT_GROUPS.ToXml(sbXml, "PORT-GROUPS");
      }
      if (m_UNIT_GROUP_REFS != null)
      {
        m_UNIT_GROUP_REFS.ToXml(sbXml, "UNIT-GROUP-REFS");
      }
      if (m_INTERNAL_BEHAVIORS != null)
      {
        m_INTERNAL_BEHAVIORS.ToXml(sbXml, "INTERNAL-BEHAVIORS");
      }

      // The end tag reuses sTag, so it always matches the start tag written above.
      sbXml.AddEndTag(sTag);
    }

    /// <summary>Decodes an xml into this object.</summary>
    /// <param name="sXml">The source xml-string.</param>
    public static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE FromXml(string sXml)
    {
      // Same call as at the start of ToXml, made before the scanner is created.
      BuildOptimizations.Activate();
      // The scanner is created over the whole string with the expected root name and bMandatory
      // false. The using block disposes it whether parsing returns or throws.
      using (InternalScanHelper s= new InternalScanHelper(sXml, "ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE", false/*bMandatory*/))
      {
        bool bScanEndTag;
        // bScanEndTag reports whether the root had content. This entry ignores it and does not
        // read the root's end tag itself.
        return ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE.FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the scanner to stand just past '&lt;' and the element name, at the first attribute
    /// or at the end of the start tag; the child blocks below call their parsers the same way. It
    /// consumes the attributes and children but not this element's own end tag. bScanEndTag tells
    /// the caller whether that end tag must follow (true) or not (false, as returned by
    /// ScanEndOfElement).
    /// </summary>
    internal static unsafe ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE FromXml(InternalScanHelper s, out bool bScanEndTag)
    {
      // All fields start null. Only those whose attributes or elements are found get set.
      ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE sw= new ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE();
      // These flags record which attributes have been seen, so a second occurrence throws
      // XML_ATTRIBUTE_ONLY_ONCE instead of overwriting the first value.
      bool bS= false;
      bool bT= false;
      bool bUUID= false;
      // Each pass handles one attribute. The loop ends only at '>' or '/>' and leaves InputIndex
      // on that character.
      while (true)
      {
        // GarbageClean runs before each attribute test and each child test. The raw reads that
        // follow start at InputIndex.
        s.GarbageClean();
        // The count equals the most characters the tests in this pass read at InputIndex. Here
        // that is five, for the UUID test.
        s.EnsureAttributes(5);
        s.AttributeName= "S";
        // Two 16-bit characters are read as one uint. On a little-endian machine the first
        // character lands in the low half, so 'S' | '='<<16 matches the text S= in one comparison.
        // Because '=' must follow directly, a name such as SX, or a space before '=', does not
        // match and falls through to the next test.
        if (*((uint*)(s.m_Input+s.InputIndex))==((uint)'S'|((uint)'='<<16)))
        {
          // Skips 'S=' so that ScanAttribute starts at the quoted value.
          s.InputIndex+= 2;
          if (bS)
          {
            throw new XmlScanException(Error.XML_ATTRIBUTE_ONLY_ONCE, "S", s.ScanPosition);
          }
          // ScanAttribute returns the value and moves InputIndex past it, ready for the next pass.
          sw.m_S= s.ScanAttribute();
          bS= true;
        }
        else
        {
          s.AttributeName= "T";
          // The same two-character test, for T=.
          if (*((uint*)(s.m_Input+s.InputIndex))==((uint)'T'|((uint)'='<<16)))
          {
            s.InputIndex+= 2;
            if (bT)
            {
              throw new XmlScanException(Error.XML_ATTRIBUTE_ONLY_ONCE, "T", s.ScanPosition);
            }
            sw.m_T= s.ScanAttribute();
            bT= true;
          }
          else
          {
            s.AttributeName= "UUID";
            // The single 'U' test rejects most input before the 64-bit read. That read compares
            // the four characters UUID at once; subtracting and testing for zero is the same as
            // testing equality. The fifth character must then be '='.
            if (*((ushort*)(s.m_Input+s.InputIndex+0))=='U' && *((long*)(s.m_Input+s.InputIndex+0))-((long)'U'|((long)'U'<<16)|((long)'I'<<32)|((long)'D'<<48))==0 && *((ushort*)(s.m_Input+s.InputIndex+4))=='=')
            {
              // Skips the five characters 'UUID='.
              s.InputIndex+= 5;
              if (bUUID)
              {
                throw new XmlScanException(Error.XML_ATTRIBUTE_ONLY_ONCE, "UUID", s.ScanPosition);
              }
              sw.m_UUID= s.ScanAttribute();
              bUUID= true;
            }
            else
            {
              // && binds tighter than ||, so the loop ends on '>' alone or on '/' followed by '>'.
              // A '/' followed by anything else goes to ScanUnknownAttribute.
              if (*((ushort*)(s.m_Input+s.InputIndex))=='>' || *((ushort*)(s.m_Input+s.InputIndex))=='/' && *((ushort*)(s.m_Input+s.InputIndex+1))=='>')
              {
                break;
              }
              // Any other attribute, including the xsi:type attribute that ToXml can write, is
              // handed to ScanUnknownAttribute. Nothing from it is stored in sw here.
              s.ScanUnknownAttribute();
            }
          }
        }
      }

      // Clears the attribute name once the start tag's attributes are done.
      s.AttributeName= null;
      bScanEndTag= true;
      // '>' means the element has content and an end tag still to come. The only other character
      // that ends the loop is '/', which ScanEndOfElement handles; its return value decides
      // whether children follow.
      if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
      {
        // Consumes '>' so that the first child test starts after the start tag.
        s.InputIndex++;
      }
      else
      {
        bScanEndTag= s.ScanEndOfElement();
      }
      // Children are tried in the same fixed order base_ToXml writes them. Each test looks once at
      // the current position, and a name not found there leaves its field null.
      if (bScanEndTag)
      {
        s.GarbageClean();
        // Each child attempt raises m_Depth and records the expected name at that depth. Depth is
        // lowered again after the attempt, so the recorded path names the child being scanned
        // while its parser runs.
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "SHORT-NAME";
        // For each child, the start-tag count is the name length plus two: '<', the name, and one
        // more character for IsEndOfName. The end-tag count is the name length plus three: '</',
        // the name and '>'. SHORT-NAME has 10 characters, giving 12 here and 13 below.
        s.EnsureAttributes(12);
        // Matches '<SHORT-NAME'. The '<' and 'S' tests reject quickly. Two 64-bit reads at offsets
        // 1 and 5 cover SHOR and T-NA, and a 32-bit read at 9 covers ME. IsEndOfName(11) checks
        // the position after the eleven matched characters, which separates this name from longer
        // names with the same start, such as SHORT-NAME-FRAGMENTS or SHORT-NAME-PATTERN.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='S' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'S'|((long)'H'<<16)|((long)'O'<<32)|((long)'R'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'T'|((long)'-'<<16)|((long)'N'<<32)|((long)'A'<<48))==0 && *((uint*)(s.m_Input+s.InputIndex+9))==((uint)'M'|((uint)'E'<<16)) && s.IsEndOfName(11))
        {
          // Skips '<' and the ten name characters, leaving the child parser at its attributes, the
          // same precondition this method has for itself.
          s.InputIndex+= 11;
          bool s_SHORT_NAME_has_content;
          // The child parser reports whether it had content. Only in that case is its end tag
          // checked here.
          sw.m_SHORT_NAME= IDENTIFIER.FromXml(s, out s_SHORT_NAME_has_content);
          if (s_SHORT_NAME_has_content)
          {
            s.EnsureAttributes(13);
            // Any mismatch in '</SHORT-NAME' throws through ThrowExpectingEndTag, which names the
            // expected element. The uint at offset 0 covers '</', and the name begins at offset 2.
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'S'|((long)'H'<<16)|((long)'O'<<32)|((long)'R'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'T'|((long)'-'<<16)|((long)'N'<<32)|((long)'A'<<48))!=0 || *((uint*)(s.m_Input+s.InputIndex+10))!=((uint)'M'|((uint)'E'<<16)))
            {
              s.ThrowExpectingEndTag("SHORT-NAME");
            }
            // Skips the twelve characters of '</SHORT-NAME'.
            s.InputIndex+= 12;
            // A '>' directly after the name is consumed here. Anything else is left to
            // ScanEndOfFoundElement.
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws. Every later child is optional and
          // simply stays null.
          throw new XmlScanException(Error.XML_REQUIRED_ELEMENT_MISSED, "SHORT-NAME", s.ScanPosition);
        }
        // Depth goes back down before the next attempt. The same push, test and pop repeat for
        // each child below.
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "SHORT-NAME-FRAGMENTS";
        s.EnsureAttributes(22);
        // '<SHORT-NAME-FRAGMENTS' is 21 characters. Five 64-bit reads at offsets 1, 5, 9, 13 and
        // 17 cover the 20-character name four characters at a time, and IsEndOfName(21) checks the
        // next position.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='S' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'S'|((long)'H'<<16)|((long)'O'<<32)|((long)'R'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'T'|((long)'-'<<16)|((long)'N'<<32)|((long)'A'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+9))-((long)'M'|((long)'E'<<16)|((long)'-'<<32)|((long)'F'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+13))-((long)'R'|((long)'A'<<16)|((long)'G'<<32)|((long)'M'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+17))-((long)'E'|((long)'N'<<16)|((long)'T'<<32)|((long)'S'<<48))==0 && s.IsEndOfName(21))
        {
          s.InputIndex+= 21;
          bool s_SHORT_NAME_FRAGMENTS_has_content;
          sw.m_SHORT_NAME_FRAGMENTS= ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.FromXml(s, out s_SHORT_NAME_FRAGMENTS_has_content);
          if (s_SHORT_NAME_FRAGMENTS_has_content)
          {
            s.EnsureAttributes(23);
            // End-tag test for '</SHORT-NAME-FRAGMENTS'. These are the same reads shifted one
            // place right, starting at offset 2 after '</'.
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'S'|((long)'H'<<16)|((long)'O'<<32)|((long)'R'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'T'|((long)'-'<<16)|((long)'N'<<32)|((long)'A'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+10))-((long)'M'|((long)'E'<<16)|((long)'-'<<32)|((long)'F'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+14))-((long)'R'|((long)'A'<<16)|((long)'G'<<32)|((long)'M'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+18))-((long)'E'|((long)'N'<<16)|((long)'T'<<32)|((long)'S'<<48))!=0)
            {
              s.ThrowExpectingEndTag("SHORT-NAME-FRAGMENTS");
            }
            s.InputIndex+= 22;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        // If the optional element was not found, nothing was consumed, and the same position is
        // tested against the next name.
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "LONG-NAME";
        s.EnsureAttributes(11);
        // '<LONG-NAME' is 10 characters: LONG and -NAM as two 64-bit reads, then the final E as a
        // 16-bit read.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='L' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'L'|((long)'O'<<16)|((long)'N'<<32)|((long)'G'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'-'|((long)'N'<<16)|((long)'A'<<32)|((long)'M'<<48))==0 && *((ushort*)(s.m_Input+s.InputIndex+9))=='E' && s.IsEndOfName(10))
        {
          s.InputIndex+= 10;
          bool s_LONG_NAME_has_content;
          sw.m_LONG_NAME= MULTILANGUAGE_LONG_NAME.FromXml(s, out s_LONG_NAME_has_content);
          if (s_LONG_NAME_has_content)
          {
            s.EnsureAttributes(12);
            // '</LONG-NAME' is 11 characters, so InputIndex advances by 11 once it matches.
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'L'|((long)'O'<<16)|((long)'N'<<32)|((long)'G'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'-'|((long)'N'<<16)|((long)'A'<<32)|((long)'M'<<48))!=0 || *((ushort*)(s.m_Input+s.InputIndex+10))!='E')
            {
              s.ThrowExpectingEndTag("LONG-NAME");
            }
            s.InputIndex+= 11;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "DESC";
        s.EnsureAttributes(6);
        // '<DESC' needs a single 64-bit read. IsEndOfName(5) keeps a longer name that starts with
        // DESC from being taken for this child.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='D' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'D'|((long)'E'<<16)|((long)'S'<<32)|((long)'C'<<48))==0 && s.IsEndOfName(5))
        {
          s.InputIndex+= 5;
          bool s_DESC_has_content;
          sw.m_DESC= MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out s_DESC_has_content);
          if (s_DESC_has_content)
          {
            s.EnsureAttributes(7);
            // '</DESC' is six characters: '</' as a uint and DESC as one 64-bit read at offset 2.
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'D'|((long)'E'<<16)|((long)'S'<<32)|((long)'C'<<48))!=0)
            {
              s.ThrowExpectingEndTag("DESC");
            }
            s.InputIndex+= 6;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "CATEGORY";
        s.EnsureAttributes(10);
        // '<CATEGORY' covers its eight name characters in exactly two 64-bit reads.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='C' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'C'|((long)'A'<<16)|((long)'T'<<32)|((long)'E'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'G'|((long)'O'<<16)|((long)'R'<<32)|((long)'Y'<<48))==0 && s.IsEndOfName(9))
        {
          s.InputIndex+= 9;
          bool s_CATEGORY_has_content;
          sw.m_CATEGORY= CATEGORY_STRING.FromXml(s, out s_CATEGORY_has_content);
          if (s_CATEGORY_has_content)
          {
            s.EnsureAttributes(11);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'C'|((long)'A'<<16)|((long)'T'<<32)|((long)'E'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'G'|((long)'O'<<16)|((long)'R'<<32)|((long)'Y'<<48))!=0)
            {
              s.ThrowExpectingEndTag("CATEGORY");
            }
            s.InputIndex+= 10;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "ADMIN-DATA";
        s.EnsureAttributes(12);
        // '<ADMIN-DATA': ADMI and N-DA as 64-bit reads, then TA as one 32-bit read.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='A' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'A'|((long)'D'<<16)|((long)'M'<<32)|((long)'I'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'N'|((long)'-'<<16)|((long)'D'<<32)|((long)'A'<<48))==0 && *((uint*)(s.m_Input+s.InputIndex+9))==((uint)'T'|((uint)'A'<<16)) && s.IsEndOfName(11))
        {
          s.InputIndex+= 11;
          bool s_ADMIN_DATA_has_content;
          sw.m_ADMIN_DATA= ValreRex.ASLL.ADMIN_DATA.FromXml(s, out s_ADMIN_DATA_has_content);
          if (s_ADMIN_DATA_has_content)
          {
            s.EnsureAttributes(13);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'A'|((long)'D'<<16)|((long)'M'<<32)|((long)'I'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'N'|((long)'-'<<16)|((long)'D'<<32)|((long)'A'<<48))!=0 || *((uint*)(s.m_Input+s.InputIndex+10))!=((uint)'T'|((uint)'A'<<16)))
            {
              s.ThrowExpectingEndTag("ADMIN-DATA");
            }
            s.InputIndex+= 12;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "INTRODUCTION";
        s.EnsureAttributes(14);
        // '<INTRODUCTION': its twelve name characters fit exactly in three 64-bit reads.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='I' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'I'|((long)'N'<<16)|((long)'T'<<32)|((long)'R'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'O'|((long)'D'<<16)|((long)'U'<<32)|((long)'C'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+9))-((long)'T'|((long)'I'<<16)|((long)'O'<<32)|((long)'N'<<48))==0 && s.IsEndOfName(13))
        {
          s.InputIndex+= 13;
          bool s_INTRODUCTION_has_content;
          sw.m_INTRODUCTION= DOCUMENTATION_BLOCK.FromXml(s, out s_INTRODUCTION_has_content);
          if (s_INTRODUCTION_has_content)
          {
            s.EnsureAttributes(15);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'I'|((long)'N'<<16)|((long)'T'<<32)|((long)'R'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'O'|((long)'D'<<16)|((long)'U'<<32)|((long)'C'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+10))-((long)'T'|((long)'I'<<16)|((long)'O'<<32)|((long)'N'<<48))!=0)
            {
              s.ThrowExpectingEndTag("INTRODUCTION");
            }
            s.InputIndex+= 14;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "ANNOTATIONS";
        s.EnsureAttributes(13);
        // '<ANNOTATIONS': 64-bit, 64-bit, 32-bit and 16-bit reads cover ANNO, TATI, ON and S.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='A' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'A'|((long)'N'<<16)|((long)'N'<<32)|((long)'O'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'T'|((long)'A'<<16)|((long)'T'<<32)|((long)'I'<<48))==0 && *((uint*)(s.m_Input+s.InputIndex+9))==((uint)'O'|((uint)'N'<<16)) && *((ushort*)(s.m_Input+s.InputIndex+11))=='S' && s.IsEndOfName(12))
        {
          s.InputIndex+= 12;
          bool s_ANNOTATIONS_has_content;
          sw.m_ANNOTATIONS= ValreRex.ASLL.ANNOTATIONS.FromXml(s, out s_ANNOTATIONS_has_content);
          if (s_ANNOTATIONS_has_content)
          {
            s.EnsureAttributes(14);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'A'|((long)'N'<<16)|((long)'N'<<32)|((long)'O'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'T'|((long)'A'<<16)|((long)'T'<<32)|((long)'I'<<48))!=0 || *((uint*)(s.m_Input+s.InputIndex+10))!=((uint)'O'|((uint)'N'<<16)) || *((ushort*)(s.m_Input+s.InputIndex+12))!='S')
            {
              s.ThrowExpectingEndTag("ANNOTATIONS");
            }
            s.InputIndex+= 13;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "VARIATION-POINT";
        s.EnsureAttributes(17);
        // '<VARIATION-POINT': VARI, ATIO and N-PO as 64-bit reads, then IN and T.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='V' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'V'|((long)'A'<<16)|((long)'R'<<32)|((long)'I'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'A'|((long)'T'<<16)|((long)'I'<<32)|((long)'O'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+9))-((long)'N'|((long)'-'<<16)|((long)'P'<<32)|((long)'O'<<48))==0 && *((uint*)(s.m_Input+s.InputIndex+13))==((uint)'I'|((uint)'N'<<16)) && *((ushort*)(s.m_Input+s.InputIndex+15))=='T' && s.IsEndOfName(16))
        {
          s.InputIndex+= 16;
          bool s_VARIATION_POINT_has_content;
          // The type is named with its namespace here, beside the property VARIATION_POINT of the
          // same name declared in this class.
          sw.m_VARIATION_POINT= ValreRex.ASLL.VARIATION_POINT.FromXml(s, out s_VARIATION_POINT_has_content);
          if (s_VARIATION_POINT_has_content)
          {
            s.EnsureAttributes(18);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'V'|((long)'A'<<16)|((long)'R'<<32)|((long)'I'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'A'|((long)'T'<<16)|((long)'I'<<32)|((long)'O'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+10))-((long)'N'|((long)'-'<<16)|((long)'P'<<32)|((long)'O'<<48))!=0 || *((uint*)(s.m_Input+s.InputIndex+14))!=((uint)'I'|((uint)'N'<<16)) || *((ushort*)(s.m_Input+s.InputIndex+16))!='T')
            {
              s.ThrowExpectingEndTag("VARIATION-POINT");
            }
            s.InputIndex+= 17;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "BLUEPRINT-POLICYS";
        s.EnsureAttributes(19);
        // '<BLUEPRINT-POLICYS': BLUE, PRIN, T-PO and LICY, then S.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='B' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'B'|((long)'L'<<16)|((long)'U'<<32)|((long)'E'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'P'|((long)'R'<<16)|((long)'I'<<32)|((long)'N'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+9))-((long)'T'|((long)'-'<<16)|((long)'P'<<32)|((long)'O'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+13))-((long)'L'|((long)'I'<<16)|((long)'C'<<32)|((long)'Y'<<48))==0 && *((ushort*)(s.m_Input+s.InputIndex+17))=='S' && s.IsEndOfName(18))
        {
          s.InputIndex+= 18;
          bool s_BLUEPRINT_POLICYS_has_content;
          sw.m_BLUEPRINT_POLICYS= ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.FromXml(s, out s_BLUEPRINT_POLICYS_has_content);
          if (s_BLUEPRINT_POLICYS_has_content)
          {
            s.EnsureAttributes(20);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'B'|((long)'L'<<16)|((long)'U'<<32)|((long)'E'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'P'|((long)'R'<<16)|((long)'I'<<32)|((long)'N'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+10))-((long)'T'|((long)'-'<<16)|((long)'P'<<32)|((long)'O'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+14))-((long)'L'|((long)'I'<<16)|((long)'C'<<32)|((long)'Y'<<48))!=0 || *((ushort*)(s.m_Input+s.InputIndex+18))!='S')
            {
              s.ThrowExpectingEndTag("BLUEPRINT-POLICYS");
            }
            s.InputIndex+= 19;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "SHORT-NAME-PATTERN";
        s.EnsureAttributes(20);
        // SHORT-NAME-PATTERN is tested here, after BLUEPRINT-POLICYS and not beside SHORT-NAME,
        // matching the write order in base_ToXml. Its reads cover SHOR, T-NA, ME-P, ATTE and RN.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='S' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'S'|((long)'H'<<16)|((long)'O'<<32)|((long)'R'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'T'|((long)'-'<<16)|((long)'N'<<32)|((long)'A'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+9))-((long)'M'|((long)'E'<<16)|((long)'-'<<32)|((long)'P'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+13))-((long)'A'|((long)'T'<<16)|((long)'T'<<32)|((long)'E'<<48))==0 && *((uint*)(s.m_Input+s.InputIndex+17))==((uint)'R'|((uint)'N'<<16)) && s.IsEndOfName(19))
        {
          s.InputIndex+= 19;
          bool s_SHORT_NAME_PATTERN_has_content;
          sw.m_SHORT_NAME_PATTERN= STRING.FromXml(s, out s_SHORT_NAME_PATTERN_has_content);
          if (s_SHORT_NAME_PATTERN_has_content)
          {
            s.EnsureAttributes(21);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'S'|((long)'H'<<16)|((long)'O'<<32)|((long)'R'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'T'|((long)'-'<<16)|((long)'N'<<32)|((long)'A'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+10))-((long)'M'|((long)'E'<<16)|((long)'-'<<32)|((long)'P'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+14))-((long)'A'|((long)'T'<<16)|((long)'T'<<32)|((long)'E'<<48))!=0 || *((uint*)(s.m_Input+s.InputIndex+18))!=((uint)'R'|((uint)'N'<<16)))
            {
              s.ThrowExpectingEndTag("SHORT-NAME-PATTERN");
            }
            s.InputIndex+= 20;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "SW-COMPONENT-DOCUMENTATIONS";
        s.EnsureAttributes(29);
        // '<SW-COMPONENT-DOCUMENTATIONS' is the longest child name at 27 characters. It takes six
        // 64-bit reads, one 32-bit read and one 16-bit read, then IsEndOfName(28).
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='S' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'S'|((long)'W'<<16)|((long)'-'<<32)|((long)'C'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'O'|((long)'M'<<16)|((long)'P'<<32)|((long)'O'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+9))-((long)'N'|((long)'E'<<16)|((long)'N'<<32)|((long)'T'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+13))-((long)'-'|((long)'D'<<16)|((long)'O'<<32)|((long)'C'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+17))-((long)'U'|((long)'M'<<16)|((long)'E'<<32)|((long)'N'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+21))-((long)'T'|((long)'A'<<16)|((long)'T'<<32)|((long)'I'<<48))==0 && *((uint*)(s.m_Input+s.InputIndex+25))==((uint)'O'|((uint)'N'<<16)) && *((ushort*)(s.m_Input+s.InputIndex+27))=='S' && s.IsEndOfName(28))
        {
          s.InputIndex+= 28;
          bool s_SW_COMPONENT_DOCUMENTATIONS_has_content;
          sw.m_SW_COMPONENT_DOCUMENTATIONS= ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.FromXml(s, out s_SW_COMPONENT_DOCUMENTATIONS_has_content);
          if (s_SW_COMPONENT_DOCUMENTATIONS_has_content)
          {
            s.EnsureAttributes(30);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'S'|((long)'W'<<16)|((long)'-'<<32)|((long)'C'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'O'|((long)'M'<<16)|((long)'P'<<32)|((long)'O'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+10))-((long)'N'|((long)'E'<<16)|((long)'N'<<32)|((long)'T'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+14))-((long)'-'|((long)'D'<<16)|((long)'O'<<32)|((long)'C'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+18))-((long)'U'|((long)'M'<<16)|((long)'E'<<32)|((long)'N'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+22))-((long)'T'|((long)'A'<<16)|((long)'T'<<32)|((long)'I'<<48))!=0 || *((uint*)(s.m_Input+s.InputIndex+26))!=((uint)'O'|((uint)'N'<<16)) || *((ushort*)(s.m_Input+s.InputIndex+28))!='S')
            {
              s.ThrowExpectingEndTag("SW-COMPONENT-DOCUMENTATIONS");
            }
            s.InputIndex+= 29;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "CONSISTENCY-NEEDSS";
        s.EnsureAttributes(20);
        // '<CONSISTENCY-NEEDSS': CONS, ISTE, NCY- and NEED, then SS as a 32-bit read.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='C' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'C'|((long)'O'<<16)|((long)'N'<<32)|((long)'S'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'I'|((long)'S'<<16)|((long)'T'<<32)|((long)'E'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+9))-((long)'N'|((long)'C'<<16)|((long)'Y'<<32)|((long)'-'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+13))-((long)'N'|((long)'E'<<16)|((long)'E'<<32)|((long)'D'<<48))==0 && *((uint*)(s.m_Input+s.InputIndex+17))==((uint)'S'|((uint)'S'<<16)) && s.IsEndOfName(19))
        {
          s.InputIndex+= 19;
          bool s_CONSISTENCY_NEEDSS_has_content;
          sw.m_CONSISTENCY_NEEDSS= ADAPTIVE_APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.FromXml(s, out s_CONSISTENCY_NEEDSS_has_content);
          if (s_CONSISTENCY_NEEDSS_has_content)
          {
            s.EnsureAttributes(21);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'C'|((long)'O'<<16)|((long)'N'<<32)|((long)'S'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'I'|((long)'S'<<16)|((long)'T'<<32)|((long)'E'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+10))-((long)'N'|((long)'C'<<16)|((long)'Y'<<32)|((long)'-'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+14))-((long)'N'|((long)'E'<<16)|((long)'E'<<32)|((long)'D'<<48))!=0 || *((uint*)(s.m_Input+s.InputIndex+18))!=((uint)'S'|((uint)'S'<<16)))
            {
              s.ThrowExpectingEndTag("CONSISTENCY-NEEDSS");
            }
            s.InputIndex+= 20;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "PORTS";
        s.EnsureAttributes(7);
        // '<PORTS' is tested before '<PORT-GROUPS'. For PORT-GROUPS this test fails at offset 5,
        // where '-' stands instead of 'S', so the shared start PORT causes no mismatch.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='P' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'P'|((long)'O'<<16)|((long)'R'<<32)|((long)'T'<<48))==0 && *((ushort*)(s.m_Input+s.InputIndex+5))=='S' && s.IsEndOfName(6))
        {
          s.InputIndex+= 6;
          bool s_PORTS_has_content;
          sw.m_PORTS= ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORTS.FromXml(s, out s_PORTS_has_content);
          if (s_PORTS_has_content)
          {
            s.EnsureAttributes(8);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'P'|((long)'O'<<16)|((long)'R'<<32)|((long)'T'<<48))!=0 || *((ushort*)(s.m_Input+s.InputIndex+6))!='S')
            {
              s.ThrowExpectingEndTag("PORTS");
            }
            s.InputIndex+= 7;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "PORT-GROUPS";
        s.EnsureAttributes(13);
        // '<PORT-GROUPS': PORT and -GRO as 64-bit reads, UP as a 32-bit read, then S.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='P' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'P'|((long)'O'<<16)|((long)'R'<<32)|((long)'T'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'-'|((long)'G'<<16)|((long)'R'<<32)|((long)'O'<<48))==0 && *((uint*)(s.m_Input+s.InputIndex+9))==((uint)'U'|((uint)'P'<<16)) && *((ushort*)(s.m_Input+s.InputIndex+11))=='S' && s.IsEndOfName(12))
        {
          s.InputIndex+= 12;
          bool s_PORT_GROUPS_has_content;
          sw.m_PORT_GROUPS= ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS.FromXml(s, out s_PORT_GROUPS_has_content);
          if (s_PORT_GROUPS_has_content)
          {
            s.EnsureAttributes(14);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'P'|((long)'O'<<16)|((long)'R'<<32)|((long)'T'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'-'|((long)'G'<<16)|((long)'R'<<32)|((long)'O'<<48))!=0 || *((uint*)(s.m_Input+s.InputIndex+10))!=((uint)'U'|((uint)'P'<<16)) || *((ushort*)(s.m_Input+s.InputIndex+12))!='S')
            {
              s.ThrowExpectingEndTag("PORT-GROUPS");
            }
            s.InputIndex+= 13;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "UNIT-GROUP-REFS";
        s.EnsureAttributes(17);
        // '<UNIT-GROUP-REFS': UNIT, -GRO and UP-R, then EF and S.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='U' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'U'|((long)'N'<<16)|((long)'I'<<32)|((long)'T'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'-'|((long)'G'<<16)|((long)'R'<<32)|((long)'O'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+9))-((long)'U'|((long)'P'<<16)|((long)'-'<<32)|((long)'R'<<48))==0 && *((uint*)(s.m_Input+s.InputIndex+13))==((uint)'E'|((uint)'F'<<16)) && *((ushort*)(s.m_Input+s.InputIndex+15))=='S' && s.IsEndOfName(16))
        {
          s.InputIndex+= 16;
          bool s_UNIT_GROUP_REFS_has_content;
          sw.m_UNIT_GROUP_REFS= ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS.FromXml(s, out s_UNIT_GROUP_REFS_has_content);
          if (s_UNIT_GROUP_REFS_has_content)
          {
            s.EnsureAttributes(18);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'U'|((long)'N'<<16)|((long)'I'<<32)|((long)'T'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'-'|((long)'G'<<16)|((long)'R'<<32)|((long)'O'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+10))-((long)'U'|((long)'P'<<16)|((long)'-'<<32)|((long)'R'<<48))!=0 || *((uint*)(s.m_Input+s.InputIndex+14))!=((uint)'E'|((uint)'F'<<16)) || *((ushort*)(s.m_Input+s.InputIndex+16))!='S')
            {
              s.ThrowExpectingEndTag("UNIT-GROUP-REFS");
            }
            s.InputIndex+= 17;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        s.m_Depth--;
        s.GarbageClean();
        s.m_Depth++;
        s.m_ElementNames[s.m_Depth]= "INTERNAL-BEHAVIORS";
        s.EnsureAttributes(20);
        // '<INTERNAL-BEHAVIORS' is the last child tested: INTE, RNAL, -BEH and AVIO, then RS.
        if (*((ushort*)(s.m_Input+s.InputIndex+0))=='<' && *((ushort*)(s.m_Input+s.InputIndex+1))=='I' && *((long*)(s.m_Input+s.InputIndex+1))-((long)'I'|((long)'N'<<16)|((long)'T'<<32)|((long)'E'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+5))-((long)'R'|((long)'N'<<16)|((long)'A'<<32)|((long)'L'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+9))-((long)'-'|((long)'B'<<16)|((long)'E'<<32)|((long)'H'<<48))==0 && *((long*)(s.m_Input+s.InputIndex+13))-((long)'A'|((long)'V'<<16)|((long)'I'<<32)|((long)'O'<<48))==0 && *((uint*)(s.m_Input+s.InputIndex+17))==((uint)'R'|((uint)'S'<<16)) && s.IsEndOfName(19))
        {
          s.InputIndex+= 19;
          bool s_INTERNAL_BEHAVIORS_has_content;
          sw.m_INTERNAL_BEHAVIORS= ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.FromXml(s, out s_INTERNAL_BEHAVIORS_has_content);
          if (s_INTERNAL_BEHAVIORS_has_content)
          {
            s.EnsureAttributes(21);
            if (*((uint*)(s.m_Input+s.InputIndex+0))!=((uint)'<'|((uint)'/'<<16)) || *((long*)(s.m_Input+s.InputIndex+2))-((long)'I'|((long)'N'<<16)|((long)'T'<<32)|((long)'E'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+6))-((long)'R'|((long)'N'<<16)|((long)'A'<<32)|((long)'L'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+10))-((long)'-'|((long)'B'<<16)|((long)'E'<<32)|((long)'H'<<48))!=0 || *((long*)(s.m_Input+s.InputIndex+14))-((long)'A'|((long)'V'<<16)|((long)'I'<<32)|((long)'O'<<48))!=0 || *((uint*)(s.m_Input+s.InputIndex+18))!=((uint)'R'|((uint)'S'<<16)))
            {
              s.ThrowExpectingEndTag("INTERNAL-BEHAVIORS");
            }
            s.InputIndex+= 20;
            if (*((ushort*)(s.m_Input+s.InputIndex))=='>')
            {
              s.InputIndex++;
            }
            else
            {
              s.ScanEndOfFoundElement();
            }
          }
        }
        // After the last child, the position is left where this element's own end tag should
        // stand. This method does not read it; that falls to the code that received bScanEndTag
        // true.
        s.m_Depth--;
        s.GarbageClean();
      }
      else
      {
        // For a self-closing element no child is read, so SHORT-NAME is not required, and the
        // result may have a null SHORT_NAME.
        s.GarbageClean();
      }
      // The object carries only the attributes and children actually found; everything else stays
      // null.
      return sw;
    }
  }
}
