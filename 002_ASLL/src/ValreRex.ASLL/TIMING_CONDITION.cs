/*
 * Converts a TIMING_CONDITION object to and from its XML element form. ToXml writes the start tag
 * with its optional S, T and UUID attributes and then each non-null child element in one fixed
 * order. FromXml wraps a string in a scanner and hands it to FromXmlImplementation. That method
 * reads the attributes in any order, then reads the child elements strictly in that same order, by
 * comparing raw characters at the scanner position. The scanner's position, nesting level and
 * tag-name stack are shared state that each child's own FromXmlImplementation carries on from.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_CONDITION;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/*
  <xsd:element name="TIMING-CONDITION" substitutionGroup="AR:IDENTIFIABLE" type="grTIMING-CONDITION"/>
  <xsd:complexType name="grTIMING-CONDITION">
    <xsd:complexContent>
      <xsd:extension base="grIDENTIFIABLE">
        <xsd:sequence xccdl:id="302339">
          <xsd:element minOccurs="0" ref="SHORT-NAME-FRAGMENTS"/>
          <xsd:element ref="TIMING-CONDITION-FORMULA"/>
          <xsd:element ref="VARIATION-POINT"/>
        </xsd:sequence>
      </xsd:extension>
    </xsd:complexContent>
  </xsd:complexType>
*/
public partial class TIMING_CONDITION : ARIdentifiable
{
    // <element minOccurs="0" SHORT-NAME-FRAGMENTS>
    protected TIMING_CONDITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    public TIMING_CONDITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

    // <element TIMING-CONDITION-FORMULA>
    protected TIMING_CONDITION_FORMULA m_TIMING_CONDITION_FORMULA;
    /// <summary>
    /// The formula and the variation point are written only when non-null and read only when
    /// present, so both behave as optional even though the schema above lists no minOccurs for
    /// them.
    /// </summary>
    public TIMING_CONDITION_FORMULA TIMING_CONDITION_FORMULA { get { return m_TIMING_CONDITION_FORMULA; } set { m_TIMING_CONDITION_FORMULA = value; } }

    // <element VARIATION-POINT>
    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

    /// <summary>
    /// Public entry point for writing this element; it adds a line break after the closing tag,
    /// which ToXmlImplementation itself does not write.
    /// </summary>
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
        // Called before any output is produced; a failure here means nothing is appended to sbXml.
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();

        ToXmlImplementation( sbXml, sTag, sType );
        sbXml.Append('\r', '\n');
    }

    // enter derived string sType: sType should be "TIMING-CONDITION" or sType should be blank.
    internal void ToXmlImplementation( XmlStreamWriter sbXml, string sTag, string sType )
    {
        // Size estimate for the start tag: each attribute adds eight times its string length plus
        // a fixed term. For example, with sTag "TIMING-CONDITION" (16 characters), S and T null
        // and a 36-character UUID, the sum is 5+16+5+5+8+288+16+12 = 355.
        int iLen = 5 + sTag.Length +
                   5 + (m_S == null ? 0 : m_S.Length * 8) +
                   5 + (m_T == null ? 0 : m_T.Length * 8) +
                   8 + (m_UUID == null ? 0 : m_UUID.Length * 8) +
                   16 +
                   12;

        // The estimate is only passed to Reserve; the Append calls below do not depend on its
        // exact value.
        sbXml.Reserve( (uint)iLen );
        sbXml.Append('<'); 
        sbXml.Append(sTag);

        // An xsi:type attribute is written unless the caller's expected type is exactly
        // "TIMING-CONDITION", so a blank or different sType still yields a start tag that names
        // this type.
        if( sType != "TIMING-CONDITION" )
        {
            sbXml.Append(" xsi:type=\"TIMING-CONDITION\"");
        }
        // Attribute values go through AppendEscaped, while the fixed names and quotes use plain
        // Append; a null attribute is left out entirely rather than written empty.
        if( m_S != null )
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('\"');
        }
        if( m_T != null )
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('\"');
        }
        if( m_UUID != null )
        {
            sbXml.Append(" UUID=\"");
            sbXml.AppendEscaped(m_UUID);
            sbXml.Append('\"');
        }
        // The start tag is always closed with '>' and a line break, even when no child is
        // non-null, so this method never emits a self-closing tag.
        sbXml.Append('>', '\r', '\n');

        // Children are written in the same order that FromXmlImplementation expects them. The
        // reader matches only at the current position, so reordering these blocks would produce
        // output that this class can no longer read back.
        if( m_SHORT_NAME != null )
        {
            m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
        }
        if( m_SHORT_NAME_FRAGMENTS != null )
        {
            m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
        }
        if( m_LONG_NAME != null )
        {
            m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
        }
        if( m_DESC != null )
        {
            m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
        }
        if( m_CATEGORY != null )
        {
            m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
        }
        if( m_ADMIN_DATA != null )
        {
            m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
        }
        if( m_INTRODUCTION != null )
        {
            m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
        }
        if( m_ANNOTATIONS != null )
        {
            m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
        }
        // Each child receives both its tag name and its type name, the same pattern this class
        // receives through sTag and sType.
        if( m_TIMING_CONDITION_FORMULA != null )
        {
            m_TIMING_CONDITION_FORMULA.ToXml( sbXml, "TIMING-CONDITION-FORMULA", "TIMING-CONDITION-FORMULA" );
        }
        if( m_VARIATION_POINT != null )
        {
            m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
        }
        // Closes whatever tag name the caller passed in, so the start and end tags always match.
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a complete string whose root must be TIMING-CONDITION; the flag that reports whether
    /// a closing tag is pending is discarded here.
    /// </summary>
    public static new TIMING_CONDITION FromXml( string sXml )
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();

        // The using block disposes the scanner when this method returns and also when parsing
        // throws.
        using( XmlScanner xs = new XmlScanner( sXml, "TIMING-CONDITION", false ) )
        {
            bool bDummy;
            return FromXmlImplementation( xs, out bDummy );
        }
    }

    /// <summary>
    /// Reads one element from the scanner's current position. On return, bScanEndTag is true when
    /// the start tag was followed by content, and then the caller must check and consume this
    /// element's closing tag, just as this method does for its children below.
    /// </summary>
    unsafe internal static new TIMING_CONDITION FromXmlImplementation( XmlScanner s, out bool bScanEndTag )
    {
        TIMING_CONDITION entity = new TIMING_CONDITION();
        // These flags exist only to reject a repeated attribute; they are never used to require an
        // attribute, so any of S, T and UUID may be absent.
        bool bHave_S = false, bHave_T = false, bHave_UUID = false;

        for( ; ; )
        {
            // Attribute loop: each pass skips whitespace and then either reads one known
            // attribute, stops at the end of the start tag, or hands an unknown attribute to
            // ScanAttribute.
            s.ScanWhitespace();

            // fast scan S, T, UUID
            s.Reserve(5);
            // The name is stored on the scanner before each test, so the scanner knows which
            // attribute is being read if it reports an error.
            s.m_sCurrentTag = "S";
            if( *(uint*)(s.m_pData + s.m_iAbsPos) == 3997779u )
            {
                s.m_iAbsPos += 2;
                // A second S attribute raises Malformed instead of overwriting the first value.
                if( bHave_S )
                {
                    throw new XmlScanException(Error.Malformed, "S", s.m_sFileName);
                }
                entity.m_S = s.GetAttribute();
                bHave_S = true;
            }
            else
            {
                s.m_sCurrentTag = "T";
                if( *(uint*)(s.m_pData + s.m_iAbsPos) == 3997780u )
                {
                    s.m_iAbsPos += 2;
                    if( bHave_T )
                    {
                        throw new XmlScanException(Error.Malformed, "T", s.m_sFileName);
                    }
                    entity.m_T = s.GetAttribute();
                    bHave_T = true;
                }
                else
                {
                    s.m_sCurrentTag = "UUID";
                    // UUID needs a longer comparison than S or T: a long read plus one extra
                    // character. On a match the position moves five places, against two for the
                    // one-letter names.
                    if( *(ushort*)(s.m_pData + s.m_iAbsPos) == 'U' && ((*(long*)(s.m_pData + s.m_iAbsPos) - 19140611954507861L) | (long)(uint)(*(ushort*)(s.m_pData + s.m_iAbsPos + 4) - '=')) == 0L )
                    {
                        s.m_iAbsPos += 5;
                        if( bHave_UUID )
                        {
                            throw new XmlScanException(Error.Malformed, "UUID", s.m_sFileName);
                        }
                        entity.m_UUID = s.GetAttribute();
                        bHave_UUID = true;
                    }
                    else
                    {
                        // The loop ends only on '>' or on '/' followed by '>'. The position is
                        // left on that character so that the code after the loop can tell which of
                        // the two it was.
                        if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '>' || *(ushort*)(s.m_pData + s.m_iAbsPos) == '/' && *(ushort*)(s.m_pData + s.m_iAbsPos + 1) == '>' )
                        {
                            break;
                        }
                        // Any other attribute is consumed and ignored, and it sets no field.
                        s.ScanAttribute();
                    }
                }
            }
        }

        // Cleared so that later errors are reported against elements, not against the last
        // attribute tried.
        s.m_sCurrentTag = null;

	    // The default of true holds for the plain '>' case; otherwise ScanForEndTag decides the
	    // value.
	    bScanEndTag = true;
        
        if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '>' )
        {
            s.m_iAbsPos += 1;
        }
        else
        {
            // Any ending other than a plain '>' is left to ScanForEndTag; child elements are read
            // only if it returns true.
            bScanEndTag = s.ScanForEndTag();
        }
        // Every child uses the same pattern: raise the nesting level, record the child name at
        // that level, test the opening name, parse the child, verify the closing name if the child
        // had content, then lower the level again.
        if( bScanEndTag )
        {
            s.ScanWhitespace();
            // The level has to rise before m_sCurrentTags is indexed, so the child name lands one
            // slot above this element's own entry.
            s.m_iTagNestingLevel++;
            s.m_sCurrentTags[s.m_iTagNestingLevel] = "SHORT-NAME";
            s.Reserve(12);

            // The opening tag "<SHORT-NAME" is 11 characters, so Reserve asks for 12, leaving one
            // character past the name that can be inspected afterwards.
            if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '<' && *(ushort*)(s.m_pData + s.m_iAbsPos + 1) == 'S' && ((*(long*)(s.m_pData + s.m_iAbsPos + 1) - 23081287397408851L) | (*(long*)(s.m_pData + s.m_iAbsPos + 5) - 18296208496590932L) | (long)(*(uint*)(s.m_pData + s.m_iAbsPos + 9) - 4522061u)) == 0L && s.HasRemaining(11u) )
            {
                s.m_iAbsPos += 11;
                bool bChildScanEndTag;
                // The child parser continues from the shared scanner position, which now sits just
                // past the tag name, where the child's attributes begin.
                entity.m_SHORT_NAME = IDENTIFIER.FromXmlImplementation( s, out bChildScanEndTag );
                // A child that had content leaves its closing tag unread, so it is checked here:
                // "</SHORT-NAME" is 12 characters, which is why the code reserves 13 and then
                // advances 12.
                if( bChildScanEndTag )
                {
                    s.Reserve(13);

                    // A closing tag with a different name raises ThrowUnexpectedTag naming the
                    // expected element, so a mismatched close never goes unnoticed.
                    if( ((long)(*(uint*)(s.m_pData + s.m_iAbsPos) - 3080252u) | (*(long*)(s.m_pData + s.m_iAbsPos + 2) - 23081287397408851L) | (*(long*)(s.m_pData + s.m_iAbsPos + 6) - 18296208496590932L) | (long)(*(uint*)(s.m_pData + s.m_iAbsPos + 10) - 4522061u)) != 0L )
                    {
                        s.ThrowUnexpectedTag("SHORT-NAME");
                    }
                    s.m_iAbsPos += 12;

                    // After the closing name, a plain '>' is stepped over directly; any other
                    // character, such as whitespace, goes to ScanForEndTagOrImplicitClosing.
                    if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '>' )
                    {
                        s.m_iAbsPos += 1;
                    }
                    else
                    {
                        s.ScanForEndTagOrImplicitClosing();
                    }
                }
            }
            else
            {
                // SHORT-NAME is the only required child; if it is absent, parsing fails with
                // TagExpectedIsMissing even when later children are present.
                throw new XmlScanException(Error.TagExpectedIsMissing, "SHORT-NAME", s.m_sFileName);
            }

            // Lowered on both the match and no-match paths, so the level is back at this element's
            // own value before the next child.
            s.m_iTagNestingLevel--;
            s.ScanWhitespace();

            s.m_iTagNestingLevel++;
            s.m_sCurrentTags[s.m_iTagNestingLevel] = "SHORT-NAME-FRAGMENTS";
            s.Reserve(22);

            // An optional child: when the name does not match, the position is not moved and the
            // field stays null. "<SHORT-NAME-FRAGMENTS" is 21 characters, so the code reserves 22.
            if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '<' && *(ushort*)(s.m_pData + s.m_iAbsPos + 1) == 'S' && ((*(long*)(s.m_pData + s.m_iAbsPos + 1) - 23081287397408851L) | (*(long*)(s.m_pData + s.m_iAbsPos + 5) - 18296208496590932L) | (*(long*)(s.m_pData + s.m_iAbsPos + 9) - 19703441647796301L) | (*(long*)(s.m_pData + s.m_iAbsPos + 13) - 21673878153658450L) | (*(long*)(s.m_pData + s.m_iAbsPos + 17) - 23362783849349189L)) == 0L && s.HasRemaining(21u) )
            {
                s.m_iAbsPos += 21;
                bool bChildScanEndTag;
                // This field's type is specific to TIMING_CONDITION, unlike the shared child types
                // used for the other elements.
                entity.m_SHORT_NAME_FRAGMENTS = TIMING_CONDITIONSHORT_NAME_FRAGMENTS.FromXmlImplementation( s, out bChildScanEndTag );
                if( bChildScanEndTag )
                {
                    s.Reserve(23);

                    if( ((long)(*(uint*)(s.m_pData + s.m_iAbsPos) - 3080252u) | (*(long*)(s.m_pData + s.m_iAbsPos + 2) - 23081287397408851L) | (*(long*)(s.m_pData + s.m_iAbsPos + 6) - 18296208496590932L) | (*(long*)(s.m_pData + s.m_iAbsPos + 10) - 19703441647796301L) | (*(long*)(s.m_pData + s.m_iAbsPos + 14) - 21673878153658450L) | (*(long*)(s.m_pData + s.m_iAbsPos + 18) - 23362783849349189L)) != 0L )
                    {
                        s.ThrowUnexpectedTag("SHORT-NAME-FRAGMENTS");
                    }
                    s.m_iAbsPos += 22;

                    if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '>' )
                    {
                        s.m_iAbsPos += 1;
                    }
                    else
                    {
                        s.ScanForEndTagOrImplicitClosing();
                    }
                }
            }

            s.m_iTagNestingLevel--;
            s.ScanWhitespace();

            s.m_iTagNestingLevel++;
            s.m_sCurrentTags[s.m_iTagNestingLevel] = "LONG-NAME";
            s.Reserve(11);

            // LONG-NAME and the children after it follow the same optional pattern, each advancing
            // by the length of "<" plus its tag name, for example 10 here.
            if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '<' && *(ushort*)(s.m_pData + s.m_iAbsPos + 1) == 'L' && ((*(long*)(s.m_pData + s.m_iAbsPos + 1) - 19985058359083084L) | (*(long*)(s.m_pData + s.m_iAbsPos + 5) - 21673852384706605L) | (long)(uint)(*(ushort*)(s.m_pData + s.m_iAbsPos + 9) - 'E')) == 0L && s.HasRemaining(10u) )
            {
                s.m_iAbsPos += 10;
                bool bChildScanEndTag;
                entity.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlImplementation( s, out bChildScanEndTag );
                if( bChildScanEndTag )
                {
                    s.Reserve(12);

                    if( ((long)(*(uint*)(s.m_pData + s.m_iAbsPos) - 3080252u) | (*(long*)(s.m_pData + s.m_iAbsPos + 2) - 19985058359083084L) | (*(long*)(s.m_pData + s.m_iAbsPos + 6) - 21673852384706605L) | (long)(uint)(*(ushort*)(s.m_pData + s.m_iAbsPos + 10) - 'E')) != 0L )
                    {
                        s.ThrowUnexpectedTag("LONG-NAME");
                    }
                    s.m_iAbsPos += 11;

                    if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '>' )
                    {
                        s.m_iAbsPos += 1;
                    }
                    else
                    {
                        s.ScanForEndTagOrImplicitClosing();
                    }
                }
            }

            s.m_iTagNestingLevel--;
            s.ScanWhitespace();

            s.m_iTagNestingLevel++;
            s.m_sCurrentTags[s.m_iTagNestingLevel] = "DESC";
            s.Reserve(6);

            if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '<' && *(ushort*)(s.m_pData + s.m_iAbsPos + 1) == 'D' && (*(long*)(s.m_pData + s.m_iAbsPos + 1) - 18859179926421572L) == 0L && s.HasRemaining(5u) )
            {
                s.m_iAbsPos += 5;
                bool bChildScanEndTag;
                entity.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlImplementation( s, out bChildScanEndTag );
                if( bChildScanEndTag )
                {
                    s.Reserve(7);

                    if( ((long)(*(uint*)(s.m_pData + s.m_iAbsPos) - 3080252u) | (*(long*)(s.m_pData + s.m_iAbsPos + 2) - 18859179926421572L)) != 0L )
                    {
                        s.ThrowUnexpectedTag("DESC");
                    }
                    s.m_iAbsPos += 6;

                    if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '>' )
                    {
                        s.m_iAbsPos += 1;
                    }
                    else
                    {
                        s.ScanForEndTagOrImplicitClosing();
                    }
                }
            }

            s.m_iTagNestingLevel--;
            s.ScanWhitespace();

            s.m_iTagNestingLevel++;
            s.m_sCurrentTags[s.m_iTagNestingLevel] = "CATEGORY";
            s.Reserve(10);

            if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '<' && *(ushort*)(s.m_pData + s.m_iAbsPos + 1) == 'C' && ((*(long*)(s.m_pData + s.m_iAbsPos + 1) - 19422134174548035L) | (*(long*)(s.m_pData + s.m_iAbsPos + 5) - 25051625119744071L)) == 0L && s.HasRemaining(9u) )
            {
                s.m_iAbsPos += 9;
                bool bChildScanEndTag;
                entity.m_CATEGORY = CATEGORY_STRING.FromXmlImplementation( s, out bChildScanEndTag );
                if( bChildScanEndTag )
                {
                    s.Reserve(11);

                    if( ((long)(*(uint*)(s.m_pData + s.m_iAbsPos) - 3080252u) | (*(long*)(s.m_pData + s.m_iAbsPos + 2) - 19422134174548035L) | (*(long*)(s.m_pData + s.m_iAbsPos + 6) - 25051625119744071L)) != 0L )
                    {
                        s.ThrowUnexpectedTag("CATEGORY");
                    }
                    s.m_iAbsPos += 10;

                    if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '>' )
                    {
                        s.m_iAbsPos += 1;
                    }
                    else
                    {
                        s.ScanForEndTagOrImplicitClosing();
                    }
                }
            }

            s.m_iTagNestingLevel--;
            s.ScanWhitespace();

            s.m_iTagNestingLevel++;
            s.m_sCurrentTags[s.m_iTagNestingLevel] = "ADMIN-DATA";
            s.Reserve(12);

            if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '<' && *(ushort*)(s.m_pData + s.m_iAbsPos + 1) == 'A' && ((*(long*)(s.m_pData + s.m_iAbsPos + 1) - 20548004016816193L) | (*(long*)(s.m_pData + s.m_iAbsPos + 5) - 18296165546917966L) | (long)(*(uint*)(s.m_pData + s.m_iAbsPos + 9) - 4259924u)) == 0L && s.HasRemaining(11u) )
            {
                s.m_iAbsPos += 11;
                bool bChildScanEndTag;
                entity.m_ADMIN_DATA = ADMIN_DATA.FromXmlImplementation( s, out bChildScanEndTag );
                if( bChildScanEndTag )
                {
                    s.Reserve(13);

                    if( ((long)(*(uint*)(s.m_pData + s.m_iAbsPos) - 3080252u) | (*(long*)(s.m_pData + s.m_iAbsPos + 2) - 20548004016816193L) | (*(long*)(s.m_pData + s.m_iAbsPos + 6) - 18296165546917966L) | (long)(*(uint*)(s.m_pData + s.m_iAbsPos + 10) - 4259924u)) != 0L )
                    {
                        s.ThrowUnexpectedTag("ADMIN-DATA");
                    }
                    s.m_iAbsPos += 12;

                    if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '>' )
                    {
                        s.m_iAbsPos += 1;
                    }
                    else
                    {
                        s.ScanForEndTagOrImplicitClosing();
                    }
                }
            }

            s.m_iTagNestingLevel--;
            s.ScanWhitespace();

            s.m_iTagNestingLevel++;
            s.m_sCurrentTags[s.m_iTagNestingLevel] = "INTRODUCTION";
            s.Reserve(14);

            if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '<' && *(ushort*)(s.m_pData + s.m_iAbsPos + 1) == 'I' && ((*(long*)(s.m_pData + s.m_iAbsPos + 1) - 23081308872638537L) | (*(long*)(s.m_pData + s.m_iAbsPos + 5) - 18859188516290639L) | (*(long*)(s.m_pData + s.m_iAbsPos + 9) - 21955387490631764L)) == 0L && s.HasRemaining(13u) )
            {
                s.m_iAbsPos += 13;
                bool bChildScanEndTag;
                entity.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlImplementation( s, out bChildScanEndTag );
                if( bChildScanEndTag )
                {
                    s.Reserve(15);

                    if( ((long)(*(uint*)(s.m_pData + s.m_iAbsPos) - 3080252u) | (*(long*)(s.m_pData + s.m_iAbsPos + 2) - 23081308872638537L) | (*(long*)(s.m_pData + s.m_iAbsPos + 6) - 18859188516290639L) | (*(long*)(s.m_pData + s.m_iAbsPos + 10) - 21955387490631764L)) != 0L )
                    {
                        s.ThrowUnexpectedTag("INTRODUCTION");
                    }
                    s.m_iAbsPos += 14;

                    if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '>' )
                    {
                        s.m_iAbsPos += 1;
                    }
                    else
                    {
                        s.ScanForEndTagOrImplicitClosing();
                    }
                }
            }

            s.m_iTagNestingLevel--;
            s.ScanWhitespace();

            s.m_iTagNestingLevel++;
            s.m_sCurrentTags[s.m_iTagNestingLevel] = "ANNOTATIONS";
            s.Reserve(13);

            if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '<' && *(ushort*)(s.m_pData + s.m_iAbsPos + 1) == 'A' && ((*(long*)(s.m_pData + s.m_iAbsPos + 1) - 22236858172702785L) | (*(long*)(s.m_pData + s.m_iAbsPos + 5) - 20548034081390676L) | (long)(*(uint*)(s.m_pData + s.m_iAbsPos + 9) - 5111887u) | (long)(uint)(*(ushort*)(s.m_pData + s.m_iAbsPos + 11) - 'S')) == 0L && s.HasRemaining(12u) )
            {
                s.m_iAbsPos += 12;
                bool bChildScanEndTag;
                entity.m_ANNOTATIONS = ANNOTATIONS.FromXmlImplementation( s, out bChildScanEndTag );
                if( bChildScanEndTag )
                {
                    s.Reserve(14);

                    if( ((long)(*(uint*)(s.m_pData + s.m_iAbsPos) - 3080252u) | (*(long*)(s.m_pData + s.m_iAbsPos + 2) - 22236858172702785L) | (*(long*)(s.m_pData + s.m_iAbsPos + 6) - 20548034081390676L) | (long)(*(uint*)(s.m_pData + s.m_iAbsPos + 10) - 5111887u) | (long)(uint)(*(ushort*)(s.m_pData + s.m_iAbsPos + 12) - 'S')) != 0L )
                    {
                        s.ThrowUnexpectedTag("ANNOTATIONS");
                    }
                    s.m_iAbsPos += 13;

                    if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '>' )
                    {
                        s.m_iAbsPos += 1;
                    }
                    else
                    {
                        s.ScanForEndTagOrImplicitClosing();
                    }
                }
            }

            s.m_iTagNestingLevel--;
            s.ScanWhitespace();

            s.m_iTagNestingLevel++;
            s.m_sCurrentTags[s.m_iTagNestingLevel] = "TIMING-CONDITION-FORMULA";
            s.Reserve(26);

            // The formula is treated as optional like the others: without a match,
            // m_TIMING_CONDITION_FORMULA stays null and no error is raised.
            if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '<' && *(ushort*)(s.m_pData + s.m_iAbsPos + 1) == 'T' && ((*(long*)(s.m_pData + s.m_iAbsPos + 1) - 20548004017143892L) | (*(long*)(s.m_pData + s.m_iAbsPos + 5) - 18859016717795406L) | (*(long*)(s.m_pData + s.m_iAbsPos + 9) - 20547965362765903L) | (*(long*)(s.m_pData + s.m_iAbsPos + 13) - 21955387490631764L) | (*(long*)(s.m_pData + s.m_iAbsPos + 17) - 23081287397277741L) | (*(long*)(s.m_pData + s.m_iAbsPos + 21) - 18296199909277773L)) == 0L && s.HasRemaining(25u) )
            {
                s.m_iAbsPos += 25;
                bool bChildScanEndTag;
                entity.m_TIMING_CONDITION_FORMULA = TIMING_CONDITION_FORMULA.FromXmlImplementation( s, out bChildScanEndTag );
                if( bChildScanEndTag )
                {
                    s.Reserve(27);

                    if( ((long)(*(uint*)(s.m_pData + s.m_iAbsPos) - 3080252u) | (*(long*)(s.m_pData + s.m_iAbsPos + 2) - 20548004017143892L) | (*(long*)(s.m_pData + s.m_iAbsPos + 6) - 18859016717795406L) | (*(long*)(s.m_pData + s.m_iAbsPos + 10) - 20547965362765903L) | (*(long*)(s.m_pData + s.m_iAbsPos + 14) - 21955387490631764L) | (*(long*)(s.m_pData + s.m_iAbsPos + 18) - 23081287397277741L) | (*(long*)(s.m_pData + s.m_iAbsPos + 22) - 18296199909277773L)) != 0L )
                    {
                        s.ThrowUnexpectedTag("TIMING-CONDITION-FORMULA");
                    }
                    s.m_iAbsPos += 26;

                    if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '>' )
                    {
                        s.m_iAbsPos += 1;
                    }
                    else
                    {
                        s.ScanForEndTagOrImplicitClosing();
                    }
                }
            }

            s.m_iTagNestingLevel--;
            s.ScanWhitespace();

            s.m_iTagNestingLevel++;
            s.m_sCurrentTags[s.m_iTagNestingLevel] = "VARIATION-POINT";
            s.Reserve(17);

            // Last recognised child. Matching depends only on position, so an element that is out
            // of order or unknown is not consumed by any of these tests and is still at the
            // scanner position when this method returns.
            if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '<' && *(ushort*)(s.m_pData + s.m_iAbsPos + 1) == 'V' && ((*(long*)(s.m_pData + s.m_iAbsPos + 1) - 20548025491456086L) | (*(long*)(s.m_pData + s.m_iAbsPos + 5) - 22236836698259521L) | (*(long*)(s.m_pData + s.m_iAbsPos + 9) - 22236866760474702L) | (long)(*(uint*)(s.m_pData + s.m_iAbsPos + 13) - 5111881u) | (long)(uint)(*(ushort*)(s.m_pData + s.m_iAbsPos + 15) - 'T')) == 0L && s.HasRemaining(16u) )
            {
                s.m_iAbsPos += 16;
                bool bChildScanEndTag;
                entity.m_VARIATION_POINT = VARIATION_POINT.FromXmlImplementation( s, out bChildScanEndTag );
                if( bChildScanEndTag )
                {
                    s.Reserve(18);

                    if( ((long)(*(uint*)(s.m_pData + s.m_iAbsPos) - 3080252u) | (*(long*)(s.m_pData + s.m_iAbsPos + 2) - 20548025491456086L) | (*(long*)(s.m_pData + s.m_iAbsPos + 6) - 22236836698259521L) | (*(long*)(s.m_pData + s.m_iAbsPos + 10) - 22236866760474702L) | (long)(*(uint*)(s.m_pData + s.m_iAbsPos + 14) - 5111881u) | (long)(uint)(*(ushort*)(s.m_pData + s.m_iAbsPos + 16) - 'T')) != 0L )
                    {
                        s.ThrowUnexpectedTag("VARIATION-POINT");
                    }
                    s.m_iAbsPos += 17;

                    if( *(ushort*)(s.m_pData + s.m_iAbsPos) == '>' )
                    {
                        s.m_iAbsPos += 1;
                    }
                    else
                    {
                        s.ScanForEndTagOrImplicitClosing();
                    }
                }
            }

            // The trailing whitespace is skipped so the caller's closing-tag check starts at the
            // '<' of "</".
            s.m_iTagNestingLevel--;
            s.ScanWhitespace();
        }
        else
        {
            // Without content, only whitespace is skipped and every child field keeps its default
            // null.
            s.ScanWhitespace();
        }

        // The entity is returned with whichever fields were found; the presence of SHORT-NAME is
        // the only check made on the content.
        return entity;
    }

} // class TIMING_CONDITION

} // namespace ValreRex.ASLL

//EOF
