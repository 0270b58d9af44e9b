/*
 * Converts an OPERATION_INVOKED_EVENT object to XML text and reads one back from XML.
 * WriteXmlContent writes the start tag with the optional S, T and UUID attributes, then each
 * non-null child element in a fixed order, and finally the end tag. ToXml wraps WriteXmlContent
 * and appends a line break. FromXml opens a scanner over a string and passes it to ReadXml, which
 * reads the attributes in any order and then the child elements in that same fixed order. Each
 * child element's body is read by that child type's own ReadXml. Tag names are matched by loading
 * several UTF-16 characters at once from the scanner buffer, so each Reserve call, its comparisons
 * and the Position steps that follow must be kept consistent with one another.
 */
using ValreRex.Xml.Dialects.File_OPERATION_INVOKED_EVENT_Core;
namespace ValreRex.ASLL {

/// <summary>
/// Operation invoked event with XML serialization and deserialization.
/// </summary>
public partial class OPERATION_INVOKED_EVENT : ARIdentifiable
{
    /// <summary>
    /// Optional child element. It stays null when ReadXml finds no SHORT-NAME-FRAGMENTS element in
    /// its expected position, and when it is null WriteXmlContent writes no element for it.
    /// </summary>
    protected OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS ;

    /// <summary>
    /// Like the other element fields below, null means the element is absent, both when reading and
    /// when writing.
    /// </summary>
    protected OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF ;

    protected OPERATION_INVOKED_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS ;

    protected OPERATION_INVOKED_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF ;

    protected VARIATION_POINT m_VARIATION_POINT ;

    /// <summary>
    /// Last child in the fixed element order. Its element is written last and read last, just
    /// before the parent end tag.
    /// </summary>
    protected P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF m_OPERATION_IREF ;

    /// <summary>
    /// These properties read and write the backing fields directly, with no checks. The value set
    /// here is exactly what WriteXmlContent serializes.
    /// </summary>
    public OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get { return m_SHORT_NAME_FRAGMENTS; }
        set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
    {
        get { return m_ACTIVATION_REASON_REPRESENTATION_REF; }
        set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; }
    }

    public OPERATION_INVOKED_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
    {
        get { return m_DISABLED_MODE_IREFS; }
        set { m_DISABLED_MODE_IREFS = value; }
    }

    public OPERATION_INVOKED_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
    {
        get { return m_START_ON_EVENT_REF; }
        set { m_START_ON_EVENT_REF = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
        get { return m_VARIATION_POINT; }
        set { m_VARIATION_POINT = value; }
    }

    public P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF OPERATION_IREF
    {
        get { return m_OPERATION_IREF; }
        set { m_OPERATION_IREF = value; }
    }

    /// <summary>
    /// Serialize this object to XML
    /// </summary>
    ///
    /// <param name="sbXml">
    /// String builder to serialize this object to. 
    /// </param>
    ///
    /// <param name="sTag">
    /// Name of this xml object
    /// </param>
    ///
    /// <param name="sType">
    /// Tag type. To be used if the tag type can not be derived from calling context
    /// </param>
    ///
    public override void ToXml( Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType ) 
    {
        
        RuntimeGuard.Check();
        // WriteXmlContent produces all of the markup. This wrapper only adds a CR LF pair after
        // the end tag.
        WriteXmlContent( sbXml, sTag, sType );
        sbXml.Append('\r','\n') ;
    }

    /// <summary>
    /// object type specific serialization. 
    /// </summary>
    /// <param name="sbXml">
    /// String builder to serialize this object to. 
    /// </param>
    ///
    /// <param name="sTag">
    /// Name of this xml object
    /// </param>
    ///
    /// <param name="sType">
    /// Tag type. To be used if the tag type can not be derived from calling context
    /// </param>
    ///
    internal unsafe void WriteXmlContent( Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType ) 
    {
        // Estimates the space to reserve before writing the start tag: fixed constants plus the
        // tag length, plus eight units for each character of S, T and UUID. Example: sTag
        // "OPERATION-INVOKED-EVENT" (23 characters), S and T null, and a 36-character UUID gives
        // 5+23+5+5+8+288+23+12 = 369.
        int nLength = 
            5 + sTag.Length +
            5 + (m_S != null ? m_S.Length*8 : 0) +
            5 + (m_T != null ? m_T.Length*8 : 0) +
            8 + (m_UUID != null ? m_UUID.Length*8 : 0) +
            23 +
            12;
        // The estimate is reserved before any Append. Every term in the sum is non-negative, so
        // the cast to uint receives a positive count.
        sbXml.Reserve((uint)nLength);

        sbXml.Append('<');
        // The start tag is left open so attributes can follow. When sType equals
        // OPERATION-INVOKED-EVENT, the xsi:type attribute is omitted. Any other value, including
        // null, makes the attribute explicit.
        sbXml.Append(sTag);

        // define type
        if(sType != "OPERATION-INVOKED-EVENT")
        sbXml.Append(" xsi:type=\"OPERATION-INVOKED-EVENT\"");

        // save member "S"
        if(m_S != null)
        {
        // Each attribute is written only when its field is non-null. The value goes through
        // AppendEscaped, while the name, equals sign and quotes are written literally. An empty
        // string still produces the attribute, with an empty value.
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
        }

        // save member "T"
        if(m_T != null)
        {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
        }

        // save member "UUID"
        if(m_UUID != null)
        {
        // UUID is written last among the attributes. ReadXml accepts S, T and UUID in any order,
        // so this writing order is not something the reader depends on.
        sbXml.Append(" UUID=\"");
        sbXml.AppendEscaped(m_UUID);
        sbXml.Append('"');
        }

        // Closes the start tag and starts the child content on a new line. From here on, elements
        // are written in exactly the order ReadXml tests for them. The reader checks each name
        // once, in sequence, and never goes back, so an element written out of this order would
        // not be read into its field.
        sbXml.Append('>','\r','\n');
        // Direct baseclass being serialized is 'ARIdentifiable'
            
        // save member "SHORT-NAME"
        if(m_SHORT_NAME != null)
        { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }

        // save member "SHORT-NAME-FRAGMENTS"
        if(m_SHORT_NAME_FRAGMENTS != null)
        { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }

        // save member "LONG-NAME"
        if(m_LONG_NAME != null)
        { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }

        // save member "DESC"
        if(m_DESC != null)
        { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }

        // save member "CATEGORY"
        if(m_CATEGORY != null)
        { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }

        // save member "ADMIN-DATA"
        if(m_ADMIN_DATA != null)
        { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }

        // save member "INTRODUCTION"
        if(m_INTRODUCTION != null)
        { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }

        // save member "ANNOTATIONS"
        if(m_ANNOTATIONS != null)
        { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }

        // save member "ACTIVATION-REASON-REPRESENTATION-REF"
        if(m_ACTIVATION_REASON_REPRESENTATION_REF != null)
        { m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "OPERATION-INVOKED-EVENTACTIVATION-REASON-REPRESENTATION-REF"); }

        // save member "DISABLED-MODE-IREFS"
        if(m_DISABLED_MODE_IREFS != null)
        { m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS"); }

        // save member "START-ON-EVENT-REF"
        if(m_START_ON_EVENT_REF != null)
        { m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "OPERATION-INVOKED-EVENTSTART-ON-EVENT-REF"); }

        // save member "VARIATION-POINT"
        if(m_VARIATION_POINT != null)
        { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }

        // save member "OPERATION-IREF"
        if(m_OPERATION_IREF != null)
        { m_OPERATION_IREF.ToXml(sbXml, "OPERATION-IREF", "P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF"); }

        // The end tag uses sTag, so it matches whatever name the caller passed in, not the fixed
        // type name. Null children are skipped. ReadXml, however, throws when SHORT-NAME is
        // missing, so output written while m_SHORT_NAME is null does not read back through
        // FromXml.
        sbXml.WriteEndTag( sTag );
    }

    /// <summary>
    /// Static function to deserialize an object of ValreRex.ASLL.OPERATION_INVOKED_EVENT class from XML data.
    /// </summary>
    ///
    /// <param name="sXml">
    /// XML data
    /// </param>
    /// <returns>
    /// The deserialized object of class ValreRex.ASLL.OPERATION_INVOKED_EVENT
    /// </returns>
    ///
    public static OPERATION_INVOKED_EVENT FromXml(string sXml)
    {
        RuntimeGuard.Check();
        // The scanner covers the whole string and is given the expected root element name. The
        // using block disposes of it even when ReadXml throws.
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "OPERATION-INVOKED-EVENT", false))
        {
            bool bScanEndTag ;

            // FromXml returns right after ReadXml and does not consume an end tag itself, so the
            // flag is not used here.
            return ReadXml(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// * Deserialize an object of ValreRex.ASLL.OPERATION_INVOKED_EVENT class from XML using the scanner
    /// </summary>
    ///
    /// <param name="s">
    /// XML scanner
    /// </param>
    /// <param name="bScanEndTag">
    /// true if caller needs to scan end tag
    /// </param>
    /// <returns>
    /// The deserialized object of class ValreRex.ASLL.OPERATION_INVOKED_EVENT
    /// </returns>
    ///
    internal static unsafe OPERATION_INVOKED_EVENT ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    { 
        // The object starts empty and is filled in as attributes and elements are found. Any field
        // whose attribute or element is absent keeps its default null.
        OPERATION_INVOKED_EVENT oObject = new OPERATION_INVOKED_EVENT();

        // These flags make a repeated S, T or UUID attribute an error, instead of letting a later
        // value overwrite an earlier one.
        bool bHadS = false;
        bool bHadT = false;
        bool bHadUUID = false;

        // parsing all data members

        for(;;)
        {
            // Each pass consumes one attribute or stops at the end of the start tag. Every
            // continue jumps back here, so whitespace before the next attribute is skipped.
            s.SkipWhitespace();
            // read attribute "S"
            s.Reserve(5);
            // Reserve(5) above covers the widest probe in this pass, the five characters of
            // "UUID=". No further Reserve happens before the UUID test. CurrentAttribute is
            // updated before each candidate test and cleared after the loop.
            s.CurrentAttribute = "S";
            // Buffer is addressed in bytes while Position counts UTF-16 characters, hence Position
            // * 2. One uint load compares two characters: the name and its equals sign. Whitespace
            // before the equals sign would not match, and the attribute would then be skipped as
            // unknown.
            if(*(uint*)(s.Buffer + s.Position * 2) == 0x003D0053)  // "S="
            {
                    // Moves past the two matched characters, so ReadAttributeValue starts right
                    // after the equals sign.
                    s.Position += 2;

                    // A second S throws XmlDualAttribute at the scanner's location, before its
                    // value is read.
                    if(bHadS)
                        throw new Xml.Helper.XmlScanException( Xml.Helper.Error.XmlDualAttribute, "S", s.Location );
                    oObject.m_S = s.ReadAttributeValue();
                    bHadS = true;
                    continue;
            }

            // read attribute "T"
            s.CurrentAttribute = "T";
            // Same two-character probe as for S, using the buffer already reserved for this pass.
            if(*(uint*)(s.Buffer + s.Position * 2) == 0x003D0054)  // "T="
            {
                    s.Position += 2;

                    if(bHadT)
                        throw new Xml.Helper.XmlScanException( Xml.Helper.Error.XmlDualAttribute, "T", s.Location );
                    oObject.m_T = s.ReadAttributeValue();
                    bHadT = true;
                    continue;
            }

            // read attribute "UUID"
            s.CurrentAttribute = "UUID";
            // The first character is tested alone as a quick reject. Then one long load covers
            // four characters and a ushort load covers the fifth. The differences are ORed
            // together, so the expression is zero only when every part matches, without a separate
            // branch for each part.
            if(*(ushort*)(s.Buffer + s.Position * 2) == 'U' && ( (*(long*)(s.Buffer + s.Position * 2) - 0x0044004900550055L ) | ( *(ushort*)(s.Buffer + ( s.Position + 4) * 2) - (ushort)0x3d ) ) == 0)  // "UUID="
            {
                    // Five characters are consumed: the four-letter name and the equals sign.
                    s.Position += 5;

                    if(bHadUUID)
                        throw new Xml.Helper.XmlScanException( Xml.Helper.Error.XmlDualAttribute, "UUID", s.Location );
                    oObject.m_UUID = s.ReadAttributeValue();
                    bHadUUID = true;
                    continue;
            }

            // skip all attributes except "S","T" or "UUID"
            if(*(ushort*)(s.Buffer + s.Position * 2) == '>' || 
               *(ushort*)(s.Buffer + s.Position * 2) == '/' && *(ushort*)(s.Buffer + (s.Position+1) * 2)=='>')
                break;
            // The loop ends only on '>' or the pair "/>", and the break leaves Position on that
            // character. Any other attribute is skipped rather than rejected, including the
            // xsi:type attribute that WriteXmlContent may write.
            s.SkipAttribute();
        }
            
        // Attribute parsing is over. Clearing CurrentAttribute keeps it from being associated with
        // the element content read next.
        s.CurrentAttribute = null;
        // The flag stays true for an ordinary '>' start tag, where child content and an end tag
        // follow. Otherwise CloseStartTag supplies the value. When it is false, the child section
        // below is skipped and the caller is told not to scan an end tag.
        bScanEndTag = true;
            
        if(*(ushort*)(s.Buffer + s.Position * 2) == '>')
            s.Position+=1;
        else   
            bScanEndTag = s.CloseStartTag();

        // The children are tested in a fixed sequence, each exactly once. An element that appears
        // out of this order is not consumed by this method.
        if(bScanEndTag)
        {
            s.SkipWhitespace();
            // baseclass content
                
            // read element "SHORT-NAME"
            s.Depth +=1;
            // Depth is raised and ElementPath set before each child test, so the scanner holds the
            // current element path while that child is read. The matching Depth -= 1 runs on every
            // path that does not throw, including when an optional element is absent.
            s.ElementPath[s.Depth]="SHORT-NAME";
            // Reserve(12) covers the 11 characters of "<SHORT-NAME" plus one more for the boundary
            // check at offset 11.
            s.Reserve(12);
            // The '<' and the character at offset 2 are quick rejects. The long loads at offsets 1
            // and 5 and the uint load at offset 9 cover the ten name characters. IsTagBoundary(11)
            // stops a longer name that merely begins with SHORT-NAME, such as
            // SHORT-NAME-FRAGMENTS, from matching here.
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<SHORT-NAME" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'H' &&
                ( (*(long*)(s.Buffer + (s.Position+1) * 2)-0x0052004F00480053L) |  //  SHOR
                  (*(long*)(s.Buffer + (s.Position+5) * 2)-0x0041004E002D0054L) |  //  T-NA
                  ( *(uint*)(s.Buffer + (s.Position + 9) * 2) - (uint)0x0045004D ) ) == 0 &&  //  ME
                s.IsTagBoundary(11))
            {
                // Position now sits just after the name, where IDENTIFIER.ReadXml continues with
                // the attributes.
                s.Position += 11;

                bool bEndTag;
                // The child reader reports through bEndTag whether its element has an end tag that
                // must be verified here.
                oObject.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    // The end tag is one character longer than the start name because of the
                    // slash: 12 characters, plus one for the '>' test, hence Reserve(13). For the
                    // same reason, the comparison offsets shift by one.
                    s.Reserve(13);
                    // The first uint covers the two-character prefix of the end tag, and the
                    // remaining parts reuse the start tag's name constants. Any difference calls
                    // ThrowEndTagMismatch with the expected name.
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0052004F00480053L ) |
                          ( *(long*)(s.Buffer + (s.Position + 6) * 2) - 0x0041004E002D0054L ) |
                          ( *(uint*)(s.Buffer + (s.Position + 10) * 2) - (uint)0x0045004D ) 
                        ) != 0 )
                        s.ThrowEndTagMismatch( "SHORT-NAME" ) ;
                    s.Position += 12;
                    // After the 12 characters, a '>' is consumed directly. Anything else, such as
                    // whitespace before the '>', is handled by SkipToTagEnd.
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            else 
                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.XmlElementTypeNotApplicable, "SHORT-NAME", s.Location) ;
            // Reached only when SHORT-NAME matched, because the else branch above throws
            // XmlElementTypeNotApplicable. SHORT-NAME is the only required child. Every later
            // element is optional and leaves its field null when missing.
            s.Depth -=1;

            // read element "SHORT-NAME-FRAGMENTS"
            s.SkipWhitespace();
            s.Depth +=1;
            s.ElementPath[s.Depth]="SHORT-NAME-FRAGMENTS";
            // Reserve(22) covers the 21 characters of "<SHORT-NAME-FRAGMENTS" plus one for the
            // boundary check.
            s.Reserve(22);
            // Shares its first two long constants with the SHORT-NAME test. The three additional
            // long loads and IsTagBoundary(21) tell the two names apart.
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<SHORT-NAME-FRAGMENTS" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'H' &&
                ( (*(long*)(s.Buffer + (s.Position+1) * 2)-0x0052004F00480053L) |  //  SHOR
                  (*(long*)(s.Buffer + (s.Position+5) * 2)-0x0041004E002D0054L) |  //  T-NA
                  (*(long*)(s.Buffer + (s.Position+9) * 2)-0x0046002D0045004DL) |  //  ME-F
                  (*(long*)(s.Buffer + (s.Position+13) * 2)-0x004D004700410052L) |  //  RAGM
                  (*(long*)(s.Buffer + (s.Position+17) * 2)-0x00530054004E0045L) ) == 0 &&  //  ENTS
                s.IsTagBoundary(21))
            {
                s.Position += 21;

                bool bEndTag;
                // The reader here is OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS.ReadXml, the same
                // type whose ToXml WriteXmlContent calls without a type argument.
                oObject.m_SHORT_NAME_FRAGMENTS = OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    // Same sizing rule: 22 characters including the slash, plus one.
                    s.Reserve(23);
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0052004F00480053L ) |
                          ( *(long*)(s.Buffer + (s.Position + 6) * 2) - 0x0041004E002D0054L ) |
                          ( *(long*)(s.Buffer + (s.Position + 10) * 2) - 0x0046002D0045004DL ) |
                          ( *(long*)(s.Buffer + (s.Position + 14) * 2) - 0x004D004700410052L ) |
                          ( *(long*)(s.Buffer + (s.Position + 18) * 2) - 0x00530054004E0045L )
                        ) != 0 )
                        s.ThrowEndTagMismatch( "SHORT-NAME-FRAGMENTS" ) ;
                    s.Position += 22;
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            s.Depth -=1;

            // read element "LONG-NAME"
            s.SkipWhitespace();
            s.Depth +=1;
            s.ElementPath[s.Depth]="LONG-NAME";
            // Reserve sizes follow one pattern throughout: the start name with '<' plus one, and
            // the end tag with its two-character prefix plus one. Renaming an element means
            // changing the Reserve values, load offsets, IsTagBoundary argument and Position steps
            // together.
            s.Reserve(11);
            // Ten characters are checked: a long load of four name characters at offset 1, another
            // at offset 5, and a ushort for the last character at offset 9.
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<LONG-NAME" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'O' &&
                ( (*(long*)(s.Buffer + (s.Position+1) * 2)-0x0047004E004F004CL) |  //  LONG
                  (*(long*)(s.Buffer + (s.Position+5) * 2)-0x004D0041004E002DL) |  //  -NAM
                  ( *(ushort*)(s.Buffer + (s.Position + 9) * 2) - (ushort)0x45) ) == 0 &&  //  E
                s.IsTagBoundary(10))
            {
                s.Position += 10;

                bool bEndTag;
                oObject.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    s.Reserve(12);
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0047004E004F004CL ) |
                          ( *(long*)(s.Buffer + (s.Position + 6) * 2) - 0x004D0041004E002DL ) |
                          ( *(ushort*)(s.Buffer + (s.Position + 10) * 2) - (ushort)0x45 ) 
                        ) != 0 )
                        s.ThrowEndTagMismatch( "LONG-NAME" ) ;
                    s.Position += 11;
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            s.Depth -=1;

            // read element "DESC"
            s.SkipWhitespace();
            s.Depth +=1;
            s.ElementPath[s.Depth]="DESC";
            s.Reserve(6);
            // The four-character name fits in one long load, so Reserve(6) covers "<DESC" plus the
            // boundary character.
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<DESC" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'E' &&
                (*(long*)(s.Buffer + (s.Position+1) * 2)-0x0043005300450044L)  //  DESC
                == 0 &&
                s.IsTagBoundary(5))
            {
                s.Position += 5;

                bool bEndTag;
                oObject.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    s.Reserve(7);
                    // Only two parts are ORed here: the end-tag prefix and the single long holding
                    // the name. Position then advances 6 characters, past "</DESC".
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0043005300450044L )
                        ) != 0 )
                        s.ThrowEndTagMismatch( "DESC" ) ;
                    s.Position += 6;
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            s.Depth -=1;

            // read element "CATEGORY"
            s.SkipWhitespace();
            s.Depth +=1;
            s.ElementPath[s.Depth]="CATEGORY";
            s.Reserve(10);
            // Eight name characters fit in exactly two long loads, so there is no trailing uint or
            // ushort part.
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<CATEGORY" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'A' &&
                ( (*(long*)(s.Buffer + (s.Position+1) * 2)-0x0045005400410043L) |  //  CATE
                  (*(long*)(s.Buffer + (s.Position+5) * 2)-0x00590052004F0047L)  )  //  GORY
                == 0 &&
                s.IsTagBoundary(9))
            {
                s.Position += 9;

                bool bEndTag;
                oObject.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    s.Reserve(11);
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0045005400410043L ) |
                          ( *(long*)(s.Buffer + (s.Position + 6) * 2) - 0x00590052004F0047L )
                        ) != 0 )
                        s.ThrowEndTagMismatch( "CATEGORY" ) ;
                    s.Position += 10;
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            s.Depth -=1;

            // read element "ADMIN-DATA"
            s.SkipWhitespace();
            s.Depth +=1;
            s.ElementPath[s.Depth]="ADMIN-DATA";
            s.Reserve(12);
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<ADMIN-DATA" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'D' &&
                ( (*(long*)(s.Buffer + (s.Position+1) * 2)-0x0049004D00440041L) |  //  ADMI
                  (*(long*)(s.Buffer + (s.Position+5) * 2)-0x00410044002D004EL) |  //  N-DA
                  ( *(uint*)(s.Buffer + (s.Position + 9) * 2) - (uint)0x00410054 ) ) == 0 &&  //  TA
                s.IsTagBoundary(11))
            {
                s.Position += 11;

                bool bEndTag;
                // The namespace-qualified type name here, and for ANNOTATIONS and VARIATION_POINT
                // below, selects the type's static ReadXml where the member name matches the type
                // name.
                oObject.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    s.Reserve(13);
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0049004D00440041L ) |
                          ( *(long*)(s.Buffer + (s.Position + 6) * 2) - 0x00410044002D004EL ) |
                          ( *(uint*)(s.Buffer + (s.Position + 10) * 2) - (uint)0x00410054 ) 
                        ) != 0 )
                        s.ThrowEndTagMismatch( "ADMIN-DATA" ) ;
                    s.Position += 12;
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            s.Depth -=1;

            // read element "INTRODUCTION"
            s.SkipWhitespace();
            s.Depth +=1;
            s.ElementPath[s.Depth]="INTRODUCTION";
            s.Reserve(14);
            // Twelve name characters use three long loads, and IsTagBoundary(13) checks the
            // character after them.
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<INTRODUCTION" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'N' &&
                ( (*(long*)(s.Buffer + (s.Position+1) * 2)-0x00520054004E0049L) |  //  INTR
                  (*(long*)(s.Buffer + (s.Position+5) * 2)-0x004300550044004FL) |  //  ODUC
                  (*(long*)(s.Buffer + (s.Position+9) * 2)-0x004E004F00490054L) ) == 0 &&  //  TION
                s.IsTagBoundary(13))
            {
                s.Position += 13;

                bool bEndTag;
                oObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    s.Reserve(15);
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x00520054004E0049L ) |
                          ( *(long*)(s.Buffer + (s.Position + 6) * 2) - 0x004300550044004FL ) |
                          ( *(long*)(s.Buffer + (s.Position + 10) * 2) - 0x004E004F00490054L )
                        ) != 0 )
                        s.ThrowEndTagMismatch( "INTRODUCTION" ) ;
                    s.Position += 14;
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            s.Depth -=1;

            // read element "ANNOTATIONS"
            s.SkipWhitespace();
            s.Depth +=1;
            s.ElementPath[s.Depth]="ANNOTATIONS";
            s.Reserve(13);
            // Eleven name characters use two longs, a uint and a ushort. The end-tag check repeats
            // the same mix at offsets shifted by one.
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<ANNOTATIONS" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'N' &&
                ( (*(long*)(s.Buffer + (s.Position+1) * 2)-0x004F004E004E0041L) |  //  ANNO
                  (*(long*)(s.Buffer + (s.Position+5) * 2)-0x0049005400410054L) |  //  TATI
                  ( *(uint*)(s.Buffer + (s.Position + 9) * 2) - (uint)0x004E004F ) |  //  ON
                  ( *(ushort*)(s.Buffer + (s.Position + 11) * 2) - (ushort)0x53 ) ) == 0 &&  //  S
                s.IsTagBoundary(12))
            {
                s.Position += 12;

                bool bEndTag;
                oObject.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    s.Reserve(14);
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x004F004E004E0041L ) |
                          ( *(long*)(s.Buffer + (s.Position + 6) * 2) - 0x0049005400410054L ) |
                          ( *(uint*)(s.Buffer + (s.Position + 10) * 2) - (uint)0x004E004F ) |
                          ( *(ushort*)(s.Buffer + (s.Position + 12) * 2) - (ushort)0x53 ) 
                        ) != 0 )
                        s.ThrowEndTagMismatch( "ANNOTATIONS" ) ;
                    s.Position += 13;
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            s.Depth -=1;

            // read element "ACTIVATION-REASON-REPRESENTATION-REF"
            s.SkipWhitespace();
            s.Depth +=1;
            s.ElementPath[s.Depth]="ACTIVATION-REASON-REPRESENTATION-REF";
            // The longest tag in this method: 37 characters for
            // "<ACTIVATION-REASON-REPRESENTATION-REF", so 38 characters are reserved here and 39
            // for the end tag.
            s.Reserve(38);
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<ACTIVATION-REASON-REPRESENTATION-REF" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'C' &&
                ( (*(long*)(s.Buffer + (s.Position+1) * 2)-0x0049005400430041L) |  //  ACTI
                  (*(long*)(s.Buffer + (s.Position+5) * 2)-0x0049005400410056L) |  //  VATI
                  (*(long*)(s.Buffer + (s.Position+9) * 2)-0x0052002D004E004FL) |  //  ON-R
                  (*(long*)(s.Buffer + (s.Position+13) * 2)-0x004F005300410045L) |  //  EASO
                  (*(long*)(s.Buffer + (s.Position+17) * 2)-0x00450052002D004EL) |  //  N-RE
                  (*(long*)(s.Buffer + (s.Position+21) * 2)-0x0053004500520050L) |  //  PRES
                  (*(long*)(s.Buffer + (s.Position+25) * 2)-0x00410054004E0045L) |  //  ENTA
                  (*(long*)(s.Buffer + (s.Position+29) * 2)-0x004E004F00490054L) |  //  TION
                  (*(long*)(s.Buffer + (s.Position+33) * 2)-0x004600450052002DL) ) == 0 &&  //  -REF
                s.IsTagBoundary(37))
            {
                s.Position += 37;

                bool bEndTag;
                // Null unless this element appears after ANNOTATIONS, or after any earlier element
                // in the sequence, and before DISABLED-MODE-IREFS.
                oObject.m_ACTIVATION_REASON_REPRESENTATION_REF = OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    s.Reserve(39);
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0049005400430041L ) |
                          ( *(long*)(s.Buffer + (s.Position + 6) * 2) - 0x0049005400410056L ) |
                          ( *(long*)(s.Buffer + (s.Position + 10) * 2) - 0x0052002D004E004FL ) |
                          ( *(long*)(s.Buffer + (s.Position + 14) * 2) - 0x004F005300410045L ) |
                          ( *(long*)(s.Buffer + (s.Position + 18) * 2) - 0x00450052002D004EL ) |
                          ( *(long*)(s.Buffer + (s.Position + 22) * 2) - 0x0053004500520050L ) |
                          ( *(long*)(s.Buffer + (s.Position + 26) * 2) - 0x00410054004E0045L ) |
                          ( *(long*)(s.Buffer + (s.Position + 30) * 2) - 0x004E004F00490054L ) |
                          ( *(long*)(s.Buffer + (s.Position + 34) * 2) - 0x004600450052002DL ) 
                        ) != 0 )
                        s.ThrowEndTagMismatch( "ACTIVATION-REASON-REPRESENTATION-REF" ) ;
                    s.Position += 38;
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            s.Depth -=1;

            // read element "DISABLED-MODE-IREFS"
            s.SkipWhitespace();
            s.Depth +=1;
            s.ElementPath[s.Depth]="DISABLED-MODE-IREFS";
            s.Reserve(21);
            // Nineteen name characters: four long loads, then a uint and a ushort for the final
            // three characters.
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<DISABLED-MODE-IREFS" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'I' &&
                ( (*(long*)(s.Buffer + (s.Position+1) * 2)-0x0041005300490044L) |  //  DISA
                  (*(long*)(s.Buffer + (s.Position+5) * 2)-0x00440045004C0042L) |  //  BLED
                  (*(long*)(s.Buffer + (s.Position+9) * 2)-0x0044004F004D002DL) |  //  -MOD
                  (*(long*)(s.Buffer + (s.Position+13) * 2)-0x00520049002D0045L) |  //  E-IR
                  ( *(uint*)(s.Buffer + (s.Position + 17) * 2) - (uint)0x00460045 ) |  //  EF
                  ( *(ushort*)(s.Buffer + (s.Position + 19) * 2) - (ushort)0x53 )   //  S
                ) == 0 &&
                s.IsTagBoundary(20))
            {
                s.Position += 20;

                bool bEndTag;
                // When bEndTag is false, no end tag is checked and Position stays where the child
                // reader left it.
                oObject.m_DISABLED_MODE_IREFS = OPERATION_INVOKED_EVENTDISABLED_MODE_IREFS.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    s.Reserve(22);
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0041005300490044L ) |
                          ( *(long*)(s.Buffer + (s.Position + 6) * 2) - 0x00440045004C0042L ) |
                          ( *(long*)(s.Buffer + (s.Position + 10) * 2) - 0x0044004F004D002DL ) |
                          ( *(long*)(s.Buffer + (s.Position + 14) * 2) - 0x00520049002D0045L ) |
                          ( *(uint*)(s.Buffer + (s.Position + 18) * 2) - (uint)0x00460045 ) |
                          ( *(ushort*)(s.Buffer + (s.Position + 20) * 2) - (ushort)0x53 )
                        ) != 0 )
                        s.ThrowEndTagMismatch( "DISABLED-MODE-IREFS" ) ;
                    s.Position += 21;
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            s.Depth -=1;

            // read element "START-ON-EVENT-REF"
            s.SkipWhitespace();
            s.Depth +=1;
            s.ElementPath[s.Depth]="START-ON-EVENT-REF";
            s.Reserve(20);
            // Eighteen name characters: four long loads plus one uint for the last two.
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<START-ON-EVENT-REF" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'T' &&
                ( (*(long*)(s.Buffer + (s.Position+1) * 2)-0x0052004100540053L) |  //  STAR
                  (*(long*)(s.Buffer + (s.Position+5) * 2)-0x004E004F002D0054L) |  //  T-ON
                  (*(long*)(s.Buffer + (s.Position+9) * 2)-0x004500560045002DL) |  //  -EVE
                  (*(long*)(s.Buffer + (s.Position+13) * 2)-0x0052002D0054004EL) |  //  NT-R
                  ( *(uint*)(s.Buffer + (s.Position + 17) * 2) - (uint)0x00460045 ) ) == 0 &&  //  EF
                s.IsTagBoundary(19))
            {
                s.Position += 19;

                bool bEndTag;
                oObject.m_START_ON_EVENT_REF = OPERATION_INVOKED_EVENTSTART_ON_EVENT_REF.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    s.Reserve(21);
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0052004100540053L ) |
                          ( *(long*)(s.Buffer + (s.Position + 6) * 2) - 0x004E004F002D0054L ) |
                          ( *(long*)(s.Buffer + (s.Position + 10) * 2) - 0x004500560045002DL ) |
                          ( *(long*)(s.Buffer + (s.Position + 14) * 2) - 0x0052002D0054004EL ) |
                          ( *(uint*)(s.Buffer + (s.Position + 18) * 2) - (uint)0x00460045 )
                        ) != 0 )
                        s.ThrowEndTagMismatch( "START-ON-EVENT-REF" ) ;
                    s.Position += 20;
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            s.Depth -=1;

            // read element "VARIATION-POINT"
            s.SkipWhitespace();
            s.Depth +=1;
            s.ElementPath[s.Depth]="VARIATION-POINT";
            s.Reserve(17);
            // Fifteen name characters: three long loads, a uint and a trailing ushort.
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<VARIATION-POINT" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'A' &&
                ( (*(long*)(s.Buffer + (s.Position+1) * 2)-0x0049005200410056L) |  //  VARI
                  (*(long*)(s.Buffer + (s.Position+5) * 2)-0x004F004900540041L) |  //  ATIO
                  (*(long*)(s.Buffer + (s.Position+9) * 2)-0x004F0050002D004EL) |  //  N-PO
                  ( *(uint*)(s.Buffer + (s.Position + 13) * 2) - (uint)0x004E0049 ) |  //  IN
                  ( *(ushort*)(s.Buffer + (s.Position + 15) * 2) - (ushort)0x54 )  //  T
                ) == 0 &&
                s.IsTagBoundary(16))
            {
                s.Position += 16;

                bool bEndTag;
                oObject.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    s.Reserve(18);
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0049005200410056L ) |
                          ( *(long*)(s.Buffer + (s.Position + 6) * 2) - 0x004F004900540041L ) |
                          ( *(long*)(s.Buffer + (s.Position + 10) * 2) - 0x004F0050002D004EL ) |
                          ( *(uint*)(s.Buffer + (s.Position + 14) * 2) - (uint)0x004E0049 ) |
                          ( *(ushort*)(s.Buffer + (s.Position + 16) * 2) - (ushort)0x54 ) 
                        ) != 0 )
                        s.ThrowEndTagMismatch( "VARIATION-POINT" ) ;
                    s.Position += 17;
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            s.Depth -=1;

            // read element "OPERATION-IREF"
            s.SkipWhitespace();
            s.Depth +=1;
            s.ElementPath[s.Depth]="OPERATION-IREF";
            s.Reserve(16);
            // Fourteen name characters: three long loads and a uint. IsTagBoundary(15) keeps a
            // longer name beginning the same way from matching.
            if( *(ushort*)(s.Buffer + s.Position * 2) == '<' &&  // compare "<OPERATION-IREF" 
                *(ushort*)(s.Buffer + (s.Position+2) * 2) == 'P' &&
                ( (*(long*)(s.Buffer + (s.Position+1) * 2)-0x005200450050004FL) |  //  OPER
                  (*(long*)(s.Buffer + (s.Position+5) * 2)-0x004F004900540041L) |  //  ATIO
                  (*(long*)(s.Buffer + (s.Position+9) * 2)-0x00520049002D004EL) |  //  N-IR
                  ( *(uint*)(s.Buffer + (s.Position + 13) * 2) - (uint)0x00460045 ) )  //  EF
                 == 0 &&
                s.IsTagBoundary(15))
            {
                s.Position += 15;

                bool bEndTag;
                oObject.m_OPERATION_IREF = P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF.ReadXml(s, out bEndTag);

                if(bEndTag)
                {
                    s.Reserve(17);
                    if( ( ( *(uint*)(s.Buffer + s.Position * 2) - (uint)0x2F003C ) |
                          ( *(long*)(s.Buffer + (s.Position + 2) * 2) - 0x005200450050004FL ) |
                          ( *(long*)(s.Buffer + (s.Position + 6) * 2) - 0x004F004900540041L ) |
                          ( *(long*)(s.Buffer + (s.Position + 10) * 2) - 0x00520049002D004EL ) |
                          ( *(uint*)(s.Buffer + (s.Position + 14) * 2) - (uint)0x00460045 ) 
                        ) != 0 )
                        s.ThrowEndTagMismatch( "OPERATION-IREF" ) ;
                    s.Position += 16;
                    if( *(ushort*)(s.Buffer + s.Position * 2) == '>' )
                        s.Position++;
                    else
                        s.SkipToTagEnd() ;
                }
            }
            // This decrement balances the increment for OPERATION-IREF. Whenever no exception
            // occurs, Depth returns to its value on entry.
            s.Depth -=1;
            // Skips trailing whitespace so Position rests at the parent's end tag. That end tag is
            // not consumed here; a caller reading through this method checks it when bScanEndTag
            // is true.
            s.SkipWhitespace();
        }
        else
            s.SkipWhitespace();

        // The returned object may be only partly filled. Each optional field is null unless its
        // element appeared in its expected position.
        return oObject;
    } 
} // OPERATION_INVOKED_EVENT

}
