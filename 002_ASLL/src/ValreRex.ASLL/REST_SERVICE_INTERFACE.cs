/*
 * Serializes a REST service interface element to XML text and reads it back with a pointer-based
 * scanner. ToXml writes a start tag with the optional S, T and UUID attributes, then each non-null
 * child element in a fixed order, then the end tag. REST_SERVICE_INTERFACE_FromXml accepts those
 * attributes in any order, then tests for each child element in the same order ToXml uses, and
 * hands each child's body to that child type's own FromXml method. The scanner s holds all parse
 * state: position, depth, expected end-tag names and the current attribute name. It is shared with
 * the child parsers, so each step must leave the position just past what it consumed. The write
 * order and the read order must stay identical, because the reader tests each child slot once and
 * in sequence.
 */
using XmlIScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_SERVICE_INTERFACE;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
 
namespace ValreRex.ASLL
{
/// <summary>
/// Inherits from ARATPBluePrint the fields m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
/// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS and m_SHORT_NAME_PATTERN, which it reads
/// and writes alongside its own fields. Throughout, a null field means the matching attribute or
/// element is absent.
/// </summary>
public class REST_SERVICE_INTERFACE: ARATPBluePrint {
    /// Configures additional component short names that shall form part of the ATP ShortNames 
    /// of Elements that are derived from the ATPPrototype of this ARATPUnit. 
    /// The ATP ShortName of the owning ARATPPrototype shall always form part of the derived ATP ShortName. 
    protected REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// Used to mark the element as variation point within the ARATPPackage 
    protected VARIATION_POINT m_VARIATION_POINT;
    /// Maintains a RefCollection of RuleBasedValuesConfiguration required 
    /// to derive ATPBluePrintValues from the ATPBluePrint 
    protected REST_SERVICE_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
    /// Determines whether an RESTServiceInterface is a service interface or a component interface. 
    /// In case of service interface, the service requestor can rely on an a priori agreed semantics of the method calls. 
    /// A component interface, on the other hand, needs an explicit contract between service provider and service requestor. 
    protected BOOLEAN m_IS_SERVICE;
    /// Further namespaces can be attached to the service interface, which contributes to it's ATP ShortName. 
    protected REST_SERVICE_INTERFACENAMESPACES m_NAMESPACES;
    /// Specifies the kind of provider for the service interface. 
    /// This could be for instance the underlying communication middleware. 
    protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
    /// Specifies the RESTResources of the RESTServiceInterface. 
    protected REST_SERVICE_INTERFACERESOURCES m_RESOURCES;
    /// Configures additional component short names that shall form part of the ATP ShortNames 
    /// of Elements that are derived from the ATPPrototype of this ARATPUnit. 
    /// The ATP ShortName of the owning ARATPPrototype shall always form part of the derived ATP ShortName. 
    public REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      // When this is null, ToXml omits SHORT-NAME-FRAGMENTS, and FromXml leaves it null if that
      // element is missing.
      get { return m_SHORT_NAME_FRAGMENTS;}
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    /// Used to mark the element as variation point within the ARATPPackage 
    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT;}
      set { m_VARIATION_POINT = value; }
    }
    /// Maintains a RefCollection of RuleBasedValuesConfiguration required 
    /// to derive ATPBluePrintValues from the ATPBluePrint 
    public REST_SERVICE_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
    {
      get { return m_BLUEPRINT_POLICYS;}
      set { m_BLUEPRINT_POLICYS = value; }
    }
    /// Determines whether an RESTServiceInterface is a service interface or a component interface. 
    /// In case of service interface, the service requestor can rely on an a priori agreed semantics of the method calls. 
    /// A component interface, on the other hand, needs an explicit contract between service provider and service requestor. 
    public BOOLEAN IS_SERVICE
    {
      // Filled only from an IS-SERVICE element; without one it stays null and ToXml writes nothing
      // for it.
      get { return m_IS_SERVICE;}
      set { m_IS_SERVICE = value; }
    }
    /// Further namespaces can be attached to the service interface, which contributes to it's ATP ShortName. 
    public REST_SERVICE_INTERFACENAMESPACES NAMESPACES
    {
      get { return m_NAMESPACES;}
      set { m_NAMESPACES = value; }
    }
    /// Specifies the kind of provider for the service interface. 
    /// This could be for instance the underlying communication middleware. 
    public SERVICE_PROVIDER_ENUM SERVICE_KIND
    {
      get { return m_SERVICE_KIND;}
      set { m_SERVICE_KIND = value; }
    }
    /// Specifies the RESTResources of the RESTServiceInterface. 
    public REST_SERVICE_INTERFACERESOURCES RESOURCES
    {
      // RESOURCES is the last child both when writing and when reading, so it must come right
      // before the closing tag.
      get { return m_RESOURCES;}
      set { m_RESOURCES = value; }
    }
    /// <summary>
    /// Writes a whole element. It calls VToolbox.INSTANCE.require() first, then the internal writer
    /// with bRoot true, and ends the output with a CRLF after the closing tag. sType is the type
    /// name the caller's context expects; it only decides whether xsi:type is written.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) 
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXml(sbXml, sTag, sType, true);
      sbXml.Write("\r\n");
    }
    /// <summary>
    /// Writes one element under the name sTag, so the same content can be nested under different
    /// tag names. It adds no line break after the end tag; the public overload does that.
    /// </summary>
    internal void ToXml(XmlStreamWriter sbXml, string sTag, string sType, bool bRoot) 
    {
      // Builds a size estimate from the tag length, fixed amounts and each attribute value's
      // length shifted left by three, which multiplies it by eight. Example: sTag
      // "REST-SERVICE-INTERFACE" (22 characters), S and T null, and a 36-character UUID gives
      // 5+22+5+0+5+0+8+288+22+12 = 367.
      int iCap = 
                 5 + sTag.Length + 
                 5 + (m_S == null? 0: m_S.Length << 3) + 
                 5 + (m_T == null? 0: m_T.Length << 3) + 
                 8 + (m_UUID == null? 0: m_UUID.Length << 3) + 
                 22 + 
                 12; 
      // Passes the estimate to the writer before anything for this element is written.
      sbXml.Capacity((uint) iCap); 
      sbXml.Write('<'); 
      sbXml.Write(sTag); 
      // For example, a caller that passes a base type name gets the xsi:type attribute added. A
      // caller that passes REST-SERVICE-INTERFACE does not.
      if (sType != "REST-SERVICE-INTERFACE") 
      {
        sbXml.Write(" xsi:type=\"REST-SERVICE-INTERFACE\""); 
      }
      // Attribute values go through Write_xml_attr rather than plain Write. An attribute whose
      // field is null is left out entirely.
      if (m_S != null) 
      {
        sbXml.Write(" S=\""); 
        sbXml.Write_xml_attr(m_S); 
        sbXml.Write('\"'); 
      }
      if (m_T != null) 
      {
        sbXml.Write(" T=\""); 
        sbXml.Write_xml_attr(m_T); 
        sbXml.Write('\"'); 
      }
      if (m_UUID != null) 
      {
        sbXml.Write(" UUID=\""); 
        sbXml.Write_xml_attr(m_UUID); 
        sbXml.Write('\"'); 
      }
      // The start tag always ends with '>' and a CRLF, even when no child follows, so this writer
      // never produces a self-closing tag.
      sbXml.Write('>', '\r', '\n'); 
      // Children are written in exactly the order REST_SERVICE_INTERFACE_FromXml tests for them.
      // Moving one here without moving its block there makes that element go unmatched when the
      // output is read back.
      if (m_SHORT_NAME != null) 
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); 
      }
      if (m_SHORT_NAME_FRAGMENTS != null) 
      {
        // List-valued children take only a tag name. Single-valued ones also pass their schema
        // type name as the third argument.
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
      if (m_BLUEPRINT_POLICYS != null) 
      {
        m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS"); 
      }
      if (m_SHORT_NAME_PATTERN != null) 
      {
        m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING"); 
      }
      if (m_IS_SERVICE != null) 
      {
        m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN"); 
      }
      if (m_NAMESPACES != null) 
      {
        m_NAMESPACES.ToXml(sbXml, "NAMESPACES"); 
      }
      if (m_SERVICE_KIND != null) 
      {
        m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM"); 
      }
      if (m_RESOURCES != null) 
      {
        m_RESOURCES.ToXml(sbXml, "RESOURCES"); 
      }
      // The closing tag uses the counted Write overloads, with sTag written between them.
      sbXml.Write("</", 2); 
      sbXml.Write(sTag); 
      sbXml.Write(">", 1); 
    }
    /// <summary>
    /// Parses a standalone XML string whose root element is REST-SERVICE-INTERFACE. The scanner is
    /// created for that root name, and the using block disposes it whether parsing returns or
    /// throws.
    /// </summary>
    public static REST_SERVICE_INTERFACE FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (XmlIScanner s = new XmlIScanner(sXml, "REST-SERVICE-INTERFACE", false))
      {
        bool bScanEndTag;
        REST_SERVICE_INTERFACE aret;
        aret = REST_SERVICE_INTERFACE_FromXml(s, out bScanEndTag);
        return aret;
      }
    }
    /// <summary>
    /// Expects the scanner position to be just after the element name inside the start tag, as the
    /// child blocks in this method leave it after matching '&lt;NAME'. It reads attributes, then
    /// child elements, and returns with the position after the last child it recognised. The
    /// element's own closing tag is left to the caller.
    /// </summary>
    internal static unsafe REST_SERVICE_INTERFACE REST_SERVICE_INTERFACE_FromXml(
     XmlIScanner s, out bool bScanEndTag)
    {
      REST_SERVICE_INTERFACE aret = new REST_SERVICE_INTERFACE();
      // These flags catch a repeated S, T or UUID attribute within one start tag.
      bool bS = false; 
      bool bT = false; 
      bool bUUID = false; 
      // Each pass of the attribute loop skips comments, then tests the next text against each
      // known attribute name. A known attribute consumes its name and its value. Anything else, up
      // to '>' or '/>', goes through SkipAttr.
      while(true) {
        s.Skip_comments(); 
        // 5 covers the widest read in this loop: the UUID test reads four characters as a long and
        // one more as a ushort.
        s.AssertBuffer(5); 
        // m_sName is set to each attribute name before that name is tested, and it is cleared to
        // null once the loop ends.
        s.m_sName = "S"; 
        // Reads two characters at once as a uint and compares them with a constant. On a match,
        // the position moves past those two characters and RetString reads the value.
        if (*(uint*) (s.m_pData + s.m_iPos) == 3997779u)
        {
s.m_iPos+= 2; 
          if (bS)
          {
            // A second S throws Assertion_ND instead of overwriting the first value. T and UUID
            // below follow the same rule.
            throw new XmlScanException(Error.Assertion_ND, "S", s.m_sXml); 
          }
aret.m_S = s.RetString(); 
          bS = true; 
          continue; 
        }
        s.m_sName = "T"; 
        if ( 
         *(uint*) (s.m_pData + s.m_iPos) == 3997780u)
        {
s.m_iPos+= 2; 
          if (bT)
          {
            throw new XmlScanException(Error.Assertion_ND, "T", s.m_sXml); 
          }
aret.m_T = s.RetString(); 
          bT = true; 
          continue; 
        }
        s.m_sName = "UUID"; 
        // The one-character ushort test rejects most other text first. The wider test then ORs the
        // long difference with the ushort difference, so the condition is zero only when both
        // reads match exactly.
        if (
         *(ushort*) (s.m_pData + s.m_iPos) == 85 &&  
         (*(long*) (s.m_pData + s.m_iPos) - 19140611954507861L | 
          (uint) (*(ushort*) (s.m_pData + s.m_iPos + 4) - 61)) == 0)
        {
// Moves past the five characters the test matched, then reads the value the same way as for S and
// T.
s.m_iPos+= 5; 
          if (bUUID)
          {
            throw new XmlScanException(Error.Assertion_ND, "UUID", s.m_sXml); 
          }
aret.m_UUID = s.RetString(); 
          bUUID = true; 
          continue; 
        }
        // The loop stops at '>' or at '/' followed by '>', without consuming either. Whitespace or
        // an unknown attribute falls through to SkipAttr, which has to advance the position for
        // the loop to end.
        if ( 
          *(ushort*) (s.m_pData + s.m_iPos) == '>' || 
          *(ushort*) (s.m_pData + s.m_iPos) == '/' && *(ushort*) (s.m_pData + s.m_iPos + 1) == '>')
        {
          break; 
        }
s.SkipAttr(); 
      }
      // Clears m_sName so that no attribute name stays set while child elements are read.
      s.m_sName = null; 
      bScanEndTag = true; 
      // A plain '>' means content follows, so bScanEndTag stays true. Otherwise ScanGt handles the
      // rest of the start tag, and its result decides whether children and a closing tag are
      // expected.
      if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
      {
s.m_iPos++; 
      }
      else {
bScanEndTag = s.ScanGt(); 
      }
      // Children are tested in one fixed sequence, each at most once. An element that is out of
      // sequence or repeated is not matched by any later test, and the position still points at it
      // when this method returns.
      if (bScanEndTag == true)
      {
        // Every child block follows the same pattern: skip comments, raise m_iDepth and store the
        // expected tag name at that depth, check the buffer, match the opening tag, let the child
        // type parse its body, check the closing tag, and lower m_iDepth again.
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "SHORT-NAME"; 
        // 12 is one more than the 11 characters of "<SHORT-NAME", leaving room for the
        // IsTagEnd(11) check just past them.
        s.AssertBuffer(12);
        // The '<' and first-letter tests are cheap early rejects, and the wide reads start one
        // character in. IsTagEnd(11) stops a longer tag that shares this prefix, such as
        // SHORT-NAME-FRAGMENTS or SHORT-NAME-PATTERN, from matching here.
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'S' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 23081287397408851L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 18296208496590932L | 
          (uint) (*(uint*) (s.m_pData + s.m_iPos + 9) - 4522061u)) == 0 
         && s.IsTagEnd(11)
        )
        {
s.m_iPos+=11;  /// "<SHORT-NAME"

          bool _bx;
// _bx tells whether the child had content and a closing tag. When it is false, the child was empty
// and there is no closing tag to check.
aret.m_SHORT_NAME = IDENTIFIER.IDENTIFIER_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(13); 
            // The closing tag is checked with shifted reads. The first uint covers the two
            // characters before the name, and the long reads repeat the opening-tag constants two
            // characters further on. Any mismatch leaves the OR nonzero and calls Syntax_err.
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 23081287397408851L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 18296208496590932L | 
             (uint) (*(uint*) (s.m_pData + s.m_iPos + 10) - 4522061u))
             != 0)
            {
              s.Syntax_err("SHORT-NAME"); 
            }
// Consumes twelve characters, one more than the opening tag because of the extra character before
// the name. A '>' must follow directly.
s.m_iPos+=12; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
// Anything other than '>' right after the closing name, including whitespace, goes to
// SyntaxErr_NoGT.
s.SyntaxErr_NoGT(); 
            }
          }
        }
        else
        {
          // SHORT-NAME is the only required child. If it is not the first element after the start
          // tag, parsing stops with Error.Up and no object is returned.
          throw new XmlScanException(Error.Up, "SHORT-NAME", s.m_sXml); 
        }
        // Restores the depth raised for SHORT-NAME. Each block must pair its increment with this
        // decrement, or the m_asEndTag entries for later children land one level too deep.
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "SHORT-NAME-FRAGMENTS"; 
        // 22 is the 21 characters of "<SHORT-NAME-FRAGMENTS" plus one for IsTagEnd.
        s.AssertBuffer(22);
        // The first two long reads reuse the SHORT-NAME constants, so this test and the
        // SHORT-NAME-PATTERN test share a prefix. The later reads tell them apart.
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'S' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 23081287397408851L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 18296208496590932L | 
          *(long*) (s.m_pData + s.m_iPos + 9) - 19703441647796301L | 
          *(long*) (s.m_pData + s.m_iPos + 13) - 21673878153658450L | 
          *(long*) (s.m_pData + s.m_iPos + 17) - 23362783849349189L) == 0 
         && s.IsTagEnd(21)
        )
        {
s.m_iPos+=21;  /// "<SHORT-NAME-FRAGMENTS"

          bool _bx;
aret.m_SHORT_NAME_FRAGMENTS = REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS.REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS_FromXml(s, out _bx);
          if (_bx == true)
          {
            // Buffers 23 characters for the closing tag, which is one longer than the opening tag,
            // before the 22-character advance.
            s.AssertBuffer(23); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 23081287397408851L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 18296208496590932L | 
             *(long*) (s.m_pData + s.m_iPos + 10) - 19703441647796301L | 
             *(long*) (s.m_pData + s.m_iPos + 14) - 21673878153658450L | 
             *(long*) (s.m_pData + s.m_iPos + 18) - 23362783849349189L)
             != 0)
            {
              s.Syntax_err("SHORT-NAME-FRAGMENTS"); 
            }
s.m_iPos+=22; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        // From here on every child is optional. A failed match leaves the field null, and the next
        // name is tested at the same position.
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "LONG-NAME"; 
        s.AssertBuffer(11);
        // The reads are sized to the tag length. Two longs cover characters 1 to 8, and the ushort
        // at offset 9 checks the last character on its own.
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'L' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 19985058359083084L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 21673852384706605L | 
          (uint) (*(ushort*) (s.m_pData + s.m_iPos + 9) - 69)) == 0 
         && s.IsTagEnd(10)
        )
        {
s.m_iPos+=10;  /// "<LONG-NAME"

          bool _bx;
aret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.MULTILANGUAGE_LONG_NAME_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(12); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 19985058359083084L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 21673852384706605L | 
             (uint) (*(ushort*) (s.m_pData + s.m_iPos + 10) - 69))
             != 0)
            {
              s.Syntax_err("LONG-NAME"); 
            }
s.m_iPos+=11; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "DESC"; 
        s.AssertBuffer(6);
        // DESC is short enough that one long read after the '<' and 'D' tests decides the match.
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'D' 
         && *(long*) (s.m_pData + s.m_iPos + 1) - 18859179926421572L == 0 
         && s.IsTagEnd(5)
        )
        {
s.m_iPos+=5;  /// "<DESC"

          bool _bx;
// The body is parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the same type name ToXml passes for
// DESC.
aret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(7); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 18859179926421572L)
             != 0)
            {
              s.Syntax_err("DESC"); 
            }
s.m_iPos+=6; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "CATEGORY"; 
        s.AssertBuffer(10);
        // This name fills exactly two long reads after '<', so no trailing uint or ushort read is
        // needed.
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'C' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 19422134174548035L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 25051625119744071L
         ) == 0 
         && s.IsTagEnd(9)
        )
        {
s.m_iPos+=9;  /// "<CATEGORY"

          bool _bx;
aret.m_CATEGORY = CATEGORY_STRING.CATEGORY_STRING_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(11); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 19422134174548035L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 25051625119744071L)
             != 0)
            {
              s.Syntax_err("CATEGORY"); 
            }
s.m_iPos+=10; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "ADMIN-DATA"; 
        s.AssertBuffer(12);
        // ADMIN-DATA and ANNOTATIONS pass the same first-letter test, so only the wide reads and
        // IsTagEnd separate them.
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'A' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 20548004016816193L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 18296165546917966L | 
          (uint) (*(uint*) (s.m_pData + s.m_iPos + 9) - 4259924u)) == 0 
         && s.IsTagEnd(11)
        )
        {
s.m_iPos+=11;  /// "<ADMIN-DATA"

          bool _bx;
aret.m_ADMIN_DATA = ADMIN_DATA.ADMIN_DATA_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(13); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 20548004016816193L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 18296165546917966L | 
             (uint) (*(uint*) (s.m_pData + s.m_iPos + 10) - 4259924u))
             != 0)
            {
              s.Syntax_err("ADMIN-DATA"); 
            }
s.m_iPos+=12; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "INTRODUCTION"; 
        s.AssertBuffer(14);
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'I' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 23081308872638537L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 18859188516290639L | 
          *(long*) (s.m_pData + s.m_iPos + 9) - 21955387490631764L
         ) == 0 
         && s.IsTagEnd(13)
        )
        {
s.m_iPos+=13;  /// "<INTRODUCTION"

          bool _bx;
aret.m_INTRODUCTION = DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCK_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(15); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 23081308872638537L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 18859188516290639L | 
             *(long*) (s.m_pData + s.m_iPos + 10) - 21955387490631764L)
             != 0)
            {
              s.Syntax_err("INTRODUCTION"); 
            }
s.m_iPos+=14; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "ANNOTATIONS"; 
        s.AssertBuffer(13);
        // The longs cover characters 1 to 8, the uint at offset 9 covers the next two, and the
        // ushort at offset 11 covers the last one.
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'A' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 22236858172702785L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 20548034081390676L | 
          (uint) (*(uint*) (s.m_pData + s.m_iPos + 9) - 5111887u) | 
          (uint) (*(ushort*) (s.m_pData + s.m_iPos + 11) - 83)) == 0 
         && s.IsTagEnd(12)
        )
        {
s.m_iPos+=12;  /// "<ANNOTATIONS"

          bool _bx;
aret.m_ANNOTATIONS = ANNOTATIONS.ANNOTATIONS_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(14); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 22236858172702785L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 20548034081390676L | 
             (uint) (*(uint*) (s.m_pData + s.m_iPos + 10) - 5111887u) | 
             (uint) (*(ushort*) (s.m_pData + s.m_iPos + 12) - 83))
             != 0)
            {
              s.Syntax_err("ANNOTATIONS"); 
            }
s.m_iPos+=13; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "VARIATION-POINT"; 
        s.AssertBuffer(17);
        // Three longs, a uint and a ushort check characters 1 to 15 of the 16-character
        // "<VARIATION-POINT".
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'V' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 20548025491456086L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 22236836698259521L | 
          *(long*) (s.m_pData + s.m_iPos + 9) - 22236866760474702L | 
          (uint) (*(uint*) (s.m_pData + s.m_iPos + 13) - 5111881u) | 
          (uint) (*(ushort*) (s.m_pData + s.m_iPos + 15) - 84)) == 0 
         && s.IsTagEnd(16)
        )
        {
s.m_iPos+=16;  /// "<VARIATION-POINT"

          bool _bx;
aret.m_VARIATION_POINT = VARIATION_POINT.VARIATION_POINT_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(18); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 20548025491456086L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 22236836698259521L | 
             *(long*) (s.m_pData + s.m_iPos + 10) - 22236866760474702L | 
             (uint) (*(uint*) (s.m_pData + s.m_iPos + 14) - 5111881u) | 
             (uint) (*(ushort*) (s.m_pData + s.m_iPos + 16) - 84))
             != 0)
            {
              s.Syntax_err("VARIATION-POINT"); 
            }
s.m_iPos+=17; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "BLUEPRINT-POLICYS"; 
        s.AssertBuffer(19);
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'B' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 19422138470236226L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 21955361721417808L | 
          *(long*) (s.m_pData + s.m_iPos + 9) - 22236866760474708L | 
          *(long*) (s.m_pData + s.m_iPos + 13) - 25051560694841420L | 
          (uint) (*(ushort*) (s.m_pData + s.m_iPos + 17) - 83)) == 0 
         && s.IsTagEnd(18)
        )
        {
// The advance equals the length of the matched opening tag, 18 characters, and the closing check
// below consumes 19.
s.m_iPos+=18;  /// "<BLUEPRINT-POLICYS"

          bool _bx;
aret.m_BLUEPRINT_POLICYS = REST_SERVICE_INTERFACEBLUEPRINT_POLICYS.REST_SERVICE_INTERFACEBLUEPRINT_POLICYS_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(20); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 19422138470236226L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 21955361721417808L | 
             *(long*) (s.m_pData + s.m_iPos + 10) - 22236866760474708L | 
             *(long*) (s.m_pData + s.m_iPos + 14) - 25051560694841420L | 
             (uint) (*(ushort*) (s.m_pData + s.m_iPos + 18) - 83))
             != 0)
            {
              s.Syntax_err("BLUEPRINT-POLICYS"); 
            }
s.m_iPos+=19; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "SHORT-NAME-PATTERN"; 
        s.AssertBuffer(20);
        // SHORT-NAME-PATTERN is read here, after BLUEPRINT-POLICYS, not next to SHORT-NAME. A
        // document that places it earlier leaves it unmatched.
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'S' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 23081287397408851L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 18296208496590932L | 
          *(long*) (s.m_pData + s.m_iPos + 9) - 22518191414902861L | 
          *(long*) (s.m_pData + s.m_iPos + 13) - 19422134175793217L | 
          (uint) (*(uint*) (s.m_pData + s.m_iPos + 17) - 5111890u)) == 0 
         && s.IsTagEnd(19)
        )
        {
s.m_iPos+=19;  /// "<SHORT-NAME-PATTERN"

          bool _bx;
// The body is parsed as STRING, matching the type name ToXml writes for this element.
aret.m_SHORT_NAME_PATTERN = STRING.STRING_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(21); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 23081287397408851L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 18296208496590932L | 
             *(long*) (s.m_pData + s.m_iPos + 10) - 22518191414902861L | 
             *(long*) (s.m_pData + s.m_iPos + 14) - 19422134175793217L | 
             (uint) (*(uint*) (s.m_pData + s.m_iPos + 18) - 5111890u))
             != 0)
            {
              s.Syntax_err("SHORT-NAME-PATTERN"); 
            }
s.m_iPos+=20; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "IS-SERVICE"; 
        s.AssertBuffer(12);
        // IS-SERVICE passes the same first-letter test as INTRODUCTION, but its first long read
        // uses a different constant, so it cannot match that slot.
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'I' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 23362616345952329L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 20548042672439365L | 
          (uint) (*(uint*) (s.m_pData + s.m_iPos + 9) - 4522051u)) == 0 
         && s.IsTagEnd(11)
        )
        {
s.m_iPos+=11;  /// "<IS-SERVICE"

          bool _bx;
// BOOLEAN parses the element body; this field stays null when no IS-SERVICE element is present.
aret.m_IS_SERVICE = BOOLEAN.BOOLEAN_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(13); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 23362616345952329L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 20548042672439365L | 
             (uint) (*(uint*) (s.m_pData + s.m_iPos + 10) - 4522051u))
             != 0)
            {
              s.Syntax_err("IS-SERVICE"); 
            }
s.m_iPos+=12; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "NAMESPACES"; 
        s.AssertBuffer(12);
        // NAMESPACES is a list child, written by ToXml with a tag name only and parsed here by its
        // own collection type.
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'N' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 19422104109776974L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 18859102617731155L | 
          (uint) (*(uint*) (s.m_pData + s.m_iPos + 9) - 5439557u)) == 0 
         && s.IsTagEnd(11)
        )
        {
s.m_iPos+=11;  /// "<NAMESPACES"

          bool _bx;
aret.m_NAMESPACES = REST_SERVICE_INTERFACENAMESPACES.REST_SERVICE_INTERFACENAMESPACES_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(13); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 19422104109776974L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 18859102617731155L | 
             (uint) (*(uint*) (s.m_pData + s.m_iPos + 10) - 5439557u))
             != 0)
            {
              s.Syntax_err("NAMESPACES"); 
            }
s.m_iPos+=12; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "SERVICE-KIND"; 
        s.AssertBuffer(14);
        // SERVICE-KIND starts with the same letter as the SHORT-NAME tags; its long reads decide
        // which one matches.
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'S' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 24207200188956755L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 12666670309113929L | 
          *(long*) (s.m_pData + s.m_iPos + 9) - 19140633428557899L
         ) == 0 
         && s.IsTagEnd(13)
        )
        {
s.m_iPos+=13;  /// "<SERVICE-KIND"

          bool _bx;
aret.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.SERVICE_PROVIDER_ENUM_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(15); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 24207200188956755L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 12666670309113929L | 
             *(long*) (s.m_pData + s.m_iPos + 10) - 19140633428557899L)
             != 0)
            {
              s.Syntax_err("SERVICE-KIND"); 
            }
s.m_iPos+=14; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        s.m_iDepth--; 
        s.Skip_comments(); 
        s.m_iDepth++; 
        s.m_asEndTag[s.m_iDepth] = "RESOURCES"; 
        s.AssertBuffer(11);
        // RESOURCES is the last slot; anything that appears after it is not consumed by this
        // method.
        if ( 
         *(ushort*) (s.m_pData + s.m_iPos) == '<' && *(ushort*) (s.m_pData + s.m_iPos + 1) == 'R' 
         && 
         (*(long*) (s.m_pData + s.m_iPos + 1) - 22236879646949458L | 
          *(long*) (s.m_pData + s.m_iPos + 5) - 19422061161218133L | 
          (uint) (*(ushort*) (s.m_pData + s.m_iPos + 9) - 83)) == 0 
         && s.IsTagEnd(10)
        )
        {
s.m_iPos+=10;  /// "<RESOURCES"

          bool _bx;
aret.m_RESOURCES = REST_SERVICE_INTERFACERESOURCES.REST_SERVICE_INTERFACERESOURCES_FromXml(s, out _bx);
          if (_bx == true)
          {
            s.AssertBuffer(12); 
            if (( 
             (uint) (*(uint*) (s.m_pData + s.m_iPos) - 3080252u) | 
             *(long*) (s.m_pData + s.m_iPos + 2) - 22236879646949458L | 
             *(long*) (s.m_pData + s.m_iPos + 6) - 19422061161218133L | 
             (uint) (*(ushort*) (s.m_pData + s.m_iPos + 10) - 83))
             != 0)
            {
              s.Syntax_err("RESOURCES"); 
            }
s.m_iPos+=11; 
            if (*(ushort*) (s.m_pData + s.m_iPos) == '>')
            {
s.m_iPos++; 
            }
            else {
s.SyntaxErr_NoGT(); 
            }
          }
        }
        // After the last slot, comments are skipped once more, so the position ends past any
        // trailing comments before the parent's closing tag.
        s.m_iDepth--; 
        s.Skip_comments(); 
      }
      else {
 // For an empty element no child is read, so every child field stays null. That includes
 // SHORT-NAME, which is only required when content is present.
 s.Skip_comments(); 
      }
      // bScanEndTag tells the caller whether a closing tag follows, the same way _bx does for the
      // children above.
      return aret;
    }

  }
}
