/*
 * Reads and writes one APPLICATION-RECORD-ELEMENT XML element for an object of this class. ToXml
 * writes the start tag with the optional S, T and UUID attributes, then each non-null child in a
 * fixed order, then the end tag. FromXml wraps a string in an XmlScanner and calls
 * Scan_APPLICATION_RECORD_ELEMENT. That method compares raw UTF-16 characters in the scanner's
 * buffer against packed integer constants, fills a new instance field by field, and hands each
 * child to that child type's own Scan_ method. The scanner looks for each of the twelve children
 * only once, in the same order the writer emits them, so the two lists must change together.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_RECORD_ELEMENT;
using System.Xml.Serialization;
using System.Linq;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class APPLICATION_RECORD_ELEMENT : ARIdentifiable
{
    /// <summary>
    /// Child values that only this element type declares. A null field means the child is absent:
    /// ToXml_Attribute skips it, and the scanner leaves it null when the tag is not found.
    /// </summary>
    protected APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
    protected APPLICATION_RECORD_ELEMENTTYPE_TREF m_TYPE_TREF;
    protected BOOLEAN m_IS_OPTIONAL;
    protected VARIATION_POINT m_VARIATION_POINT;

    /// <summary>
    /// These accessors read and write the fields with no checks, so setting one to null drops that
    /// child from the next ToXml output.
    /// </summary>
    public APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

    public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS { get { return m_SW_DATA_DEF_PROPS; } set { m_SW_DATA_DEF_PROPS = value; } }

    public APPLICATION_RECORD_ELEMENTTYPE_TREF TYPE_TREF { get { return m_TYPE_TREF; } set { m_TYPE_TREF = value; } }

    public BOOLEAN IS_OPTIONAL { get { return m_IS_OPTIONAL; } set { m_IS_OPTIONAL = value; } }

    public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

    #region ToXml

    /// <summary>
    /// Writes the complete element through ToXml_Attribute and then adds CR LF, so the text that
    /// follows starts on a new line.
    /// </summary>
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
        // Debug.Counter is raised only by ToXml and FromXml, not by the internal write and scan
        // methods, so one increment is one top-level call.
        Debug.Counter++;
        ToXml_Attribute( sbXml, sTag, sType );
        sbXml.Append( '\r', '\n' );
    }

    /// <summary>
    /// Writes the start tag, attributes, children and end tag, with no trailing line break. sTag is
    /// the element name to use. sType is the type name the caller expects, and it decides whether
    /// xsi:type is written.
    /// </summary>
    internal void ToXml_Attribute( XmlStreamWriter sbXml, string sTag, string sType )
    {
        // Sizes the buffer for the start tag in one step. The constant 5 for S matches ' S="' plus
        // its closing quote, 5 does the same for T, and 8 matches ' UUID="' plus its quote. 26 +
        // 12 = 38 is the length of the xsi:type text on the next lines. Each attribute value
        // counts 8 slots per character, and the constants for an absent attribute are still added.
        // Example: sTag "ELEMENT", S "ab", T and UUID null gives 5+7+5+16+5+0+8+0+26+12 = 84.
        int iRequiredLength = 5 +  sTag.Length
                                + 5 + (m_S == null ? 0 : m_S.Length * 8)
                                + 5 + (m_T == null ? 0 : m_T.Length * 8)
                                + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8)
                                + 26 + 12;
        sbXml.EnsureCapacity( (uint)iRequiredLength );
        sbXml.Append( '<' );
        sbXml.Append( sTag );
        // In XML Schema, xsi:type names the concrete type of an element. It is written only when
        // the caller expects some other type name; when sType is "APPLICATION-RECORD-ELEMENT", the
        // tag stays bare.
        if ( sType != "APPLICATION-RECORD-ELEMENT" )
            sbXml.Append( " xsi:type=\"APPLICATION-RECORD-ELEMENT\"" );
        // An attribute is written only when its field is non-null, and its value goes through
        // AppendEncoded. An empty string still produces S="".
        if ( m_S != null )
        {
            sbXml.Append( " S=\"" );
            sbXml.AppendEncoded( m_S );
            sbXml.Append( '\"' );
        }
        if ( m_T != null )
        {
            sbXml.Append( " T=\"" );
            sbXml.AppendEncoded( m_T );
            sbXml.Append( '\"' );
        }
        if ( m_UUID != null )
        {
            sbXml.Append( " UUID=\"" );
            sbXml.AppendEncoded( m_UUID );
            sbXml.Append( '\"' );
        }
        // The start tag always ends with '>' and a line break, even when no child follows. This
        // method never writes the '/>' form itself.
        sbXml.Append( '>', '\r', '\n' );
        // Children are written in the exact order that Scan_APPLICATION_RECORD_ELEMENT tests for
        // them. A child written earlier than its place in that order is not matched when the text
        // is scanned back.
        if ( m_SHORT_NAME != null )
            m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
        if ( m_SHORT_NAME_FRAGMENTS != null )
            m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
        if ( m_LONG_NAME != null )
            m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
        if ( m_DESC != null )
            m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
        if ( m_CATEGORY != null )
            m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
        if ( m_ADMIN_DATA != null )
            m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
        if ( m_INTRODUCTION != null )
            m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
        if ( m_ANNOTATIONS != null )
            m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
        if ( m_SW_DATA_DEF_PROPS != null )
            m_SW_DATA_DEF_PROPS.ToXml( sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS" );
        // TYPE-TREF is written with the type name "APPLICATION-RECORD-ELEMENTTYPE-TREF", the class
        // declared for m_TYPE_TREF.
        if ( m_TYPE_TREF != null )
            m_TYPE_TREF.ToXml( sbXml, "TYPE-TREF", "APPLICATION-RECORD-ELEMENTTYPE-TREF" );
        if ( m_IS_OPTIONAL != null )
            m_IS_OPTIONAL.ToXml( sbXml, "IS-OPTIONAL", "BOOLEAN" );
        if ( m_VARIATION_POINT != null )
            m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
        // The end tag uses the same sTag as the start tag, so a caller that gives the element
        // another name still gets matching tags.
        sbXml.EndTag( sTag );
    }

    #endregion ToXml

    #region FromXml

    /// <summary>
    /// Parses a string holding one element and returns the filled object. The using block disposes
    /// the scanner whether the scan returns or throws. The end-tag flag is discarded, so this
    /// method never checks the element's closing tag.
    /// </summary>
    public static APPLICATION_RECORD_ELEMENT FromXml( string sXml )
    {
        Debug.Counter++;
        using ( XmlScanner s = new( sXml, "APPLICATION-RECORD-ELEMENT", false ) )
        {
            return Scan_APPLICATION_RECORD_ELEMENT( s, out _ );
        }
    }

    /// <summary>
    /// Starts with s positioned just past the element name in its start tag. This is also how the
    /// method positions s before calling each child's Scan_ method. It reads the attributes first,
    /// then the children if the start tag allows them. bScanEndTag tells the caller whether the
    /// element's closing tag still has to be matched; this method treats the flags returned by its
    /// child scanners the same way.
    /// </summary>
    internal unsafe static APPLICATION_RECORD_ELEMENT Scan_APPLICATION_RECORD_ELEMENT( XmlScanner s, out bool bScanEndTag )
    {
        // Starts from an instance with every field unset, so any child that is not found stays
        // null.
        APPLICATION_RECORD_ELEMENT ret = new();
        // These flags catch a second S, T or UUID in the same start tag. A repeat throws
        // double_ORD instead of overwriting the first value.
        bool bS = false;
        bool bT = false;
        bool bUUID = false;
        // Each pass either matches one known attribute name at s.pos and continues, or stops at
        // '>' or '/>'. Any other text is handed to s.skip_Attribute.
        while ( true )
        {
            // SetSourceLocationForError runs before each attribute test and again before each
            // child below, so an error raised during that step refers to the current position.
            s.SetSourceLocationForError();
            // Five characters is the widest read in this loop: the 'UUID=' test reads a ulong plus
            // one ushort.
            s.EnsureAvail( 5 );
            s.ScanTag = "S";
            // s.c is addressed in bytes, two per UTF-16 character, so s.c + 2L * s.pos is the
            // character at s.pos. A uint read takes two characters, with the first in the low 16
            // bits on a little-endian machine. The constant ('=' << 16) + 'S' = 0x003D0053
            // therefore matches exactly the text 'S='.
            if ( *(uint*)( s.c + 2L * s.pos ) == ( ( (uint)'=' << 0x10 ) + 'S' ) )
            {
                // Steps over 'S=' so that Scan_ATTSTRING starts at the value.
                s.pos += 2;
                if ( bS )
                    throw new XmlScanException( Error.double_ORD, "S", s.SourceLocation );
                ret.m_S = s.Scan_ATTSTRING();
                bS = true;
                continue;
            }
            s.ScanTag = "T";
            // The test for 'T=' works the same way as the one for 'S=' above.
            if ( *(uint*)( s.c + 2*s.pos ) == ( ( (uint)'=' << 0x10 ) + 'T' ) )
            {
                s.pos += 2;
                if ( bT )
                    throw new XmlScanException( Error.double_ORD, "T", s.SourceLocation );
                ret.m_T = s.Scan_ATTSTRING();
                bT = true;
                continue;
            }
            s.ScanTag = "UUID";
            // The single test for 'U' rejects most text cheaply. Next, the ulong difference
            // against 'UUID' and the ushort difference against '=' are ORed together. The result
            // is zero only when both differences are zero, which means the text is exactly
            // 'UUID='.
            if ( *(ushort*)( s.c + 2L * s.pos ) == 'U'
                && ( ( *(ulong*)( s.c + 2L * s.pos ) - ( ( (ulong)'D' << 0x30 ) + ( (ulong)'I' << 0x20 ) + ( (ulong)'U' << 0x10 ) + 'U' ) )
                   | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 4 ) ) - '=' ) ) == 0 )
            {
                // Steps over all five characters of 'UUID=' before the value is read.
                s.pos += 5;
                if ( bUUID )
                    throw new XmlScanException( Error.double_ORD, "UUID", s.SourceLocation );
                ret.m_UUID = s.Scan_ATTSTRING();
                bUUID = true;
                continue;
            }
            // '/>' is detected as '/' in the low half of a uint read, followed by '>' at the next
            // position. Either form ends the attribute list.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '>' || (ushort)(*(uint*)( s.c + 2L * s.pos )) == '/' && *(ushort*)( s.c + 2L * ( s.pos + 1 ) ) == '>' )
                break;
            // Unknown attribute names and any other text go to s.skip_Attribute. The loop only
            // ends if that call moves s.pos forward or throws.
            s.skip_Attribute();
        }
        // s.ScanTag is cleared so that it no longer names the last attribute tried.
        s.ScanTag = null;
        bScanEndTag = true;
        // With '>', the element has content, the position moves past it, and the children are
        // scanned. Otherwise s.pos is at '/>', the flag takes the value of
        // Peek_EndCharIsClosingChevron, and the children are scanned only if that value is true.
        if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
        {
            s.pos++;
        }
        else
        {
            bScanEndTag = s.Peek_EndCharIsClosingChevron();
        }
        if ( bScanEndTag )
        {
            s.SetSourceLocationForError();
            // Before each child, the depth goes up by one and ybTagNesting at that depth gets the
            // child's name. The depth drops again after the child, so all twelve children reuse
            // the same slot.
            s.TagNesting++;
            s.ybTagNesting[s.TagNesting] = "SHORT-NAME";
            // In every child block, EnsureAvail gets the name length plus 2. Here '<SHORT-NAME' is
            // 11 characters, and the character after it is also read by Is_LOW(11).
            s.EnsureAvail( 12 );
            // '<' and the name's second letter are tested first. The name from position 1 is then
            // compared in chunks packed with the first character lowest: 'SHOR', 'T-NA' and 'ME',
            // and all the differences ORed together must be zero. These same 11 characters also
            // begin '<SHORT-NAME-FRAGMENTS', whose next character is '-'. The Is_LOW(11) call on
            // that character is the only further test.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '<' && *(ushort*)( s.c + 2L * ( s.pos + 2 ) ) == 'H'
                && ( ( *(ulong*)( s.c + 2L * ( s.pos + 1 ) ) - ( ( (ulong)'R' << 0x30 ) + ( (ulong)'O' << 0x20 ) + ( (ulong)'H' << 0x10 ) + 'S' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 5 ) ) - ( ( (ulong)'A' << 0x30 ) + ( (ulong)'N' << 0x20 ) + ( (ulong)'-' << 0x10 ) + 'T' ) )
                   | ( *(uint*)( s.c + 2L * ( s.pos + 9 ) ) - ( ( (uint)'E' << 0x10 ) + 'M' ) ) ) == 0
                && s.Is_LOW( 11 ) )
            {
                // Moves past '<SHORT-NAME' so that the child scanner starts at the child's
                // attributes, just as this method starts at its own.
                s.pos += 11;
                bool bSHORT_NAME;
                ret.m_SHORT_NAME = IDENTIFIER.Scan_SHORT_NAME( s, out bSHORT_NAME );
                // The end tag is matched only when the child reports that it is still open. When
                // the flag is false, no end tag is read here.
                if ( bSHORT_NAME )
                {
                    // 13 characters is '</SHORT-NAME' (12) plus the character after it. The uint
                    // at s.pos is tested against '</', and the name chunks are tested from
                    // position 2.
                    s.EnsureAvail( 13 );
                    if ( ( ( *(uint*)( s.c + 2L * s.pos ) - ( ( (uint)'/' << 0x10 ) + '<' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 2 ) ) - ( ( (ulong)'R' << 0x30 ) + ( (ulong)'O' << 0x20 ) + ( (ulong)'H' << 0x10 ) + 'S' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 6 ) ) - ( ( (ulong)'A' << 0x30 ) + ( (ulong)'N' << 0x20 ) + ( (ulong)'-' << 0x10 ) + 'T' ) )
                         | ( *(uint*)( s.c + 2L * ( s.pos + 10 ) ) - ( ( (uint)'E' << 0x10 ) + 'M' ) ) ) != 0 )
                    {
                        s.Expected( "SHORT-NAME" );
                    }
                    s.pos += 12;
                    // A '>' right after the name is consumed. Anything else is passed to
                    // Expected_EndCharIsClosingChevron.
                    if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
                        s.pos++;
                    else
                        s.Expected_EndCharIsClosingChevron();
                }
            }
            else
            {
                // SHORT-NAME is the only child whose absence throws (missing_ORD). Every other
                // child block just leaves its field null when its tag is not at s.pos.
                throw new XmlScanException( Error.missing_ORD, "SHORT-NAME", s.SourceLocation );
            }
            // The depth goes back down, and is raised again for the next child, so that each name
            // is recorded at the same level.
            s.TagNesting--;
            s.SetSourceLocationForError();
            s.TagNesting++;
            s.ybTagNesting[s.TagNesting] = "SHORT-NAME-FRAGMENTS";
            s.EnsureAvail( 22 );
            // The 20-character name is compared as five 4-character chunks starting at position 1:
            // 'SHOR', 'T-NA', 'ME-F', 'RAGM' and 'ENTS'.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '<' && *(ushort*)( s.c + 2L * ( s.pos + 2 ) ) == 'H'
                && ( ( *(ulong*)( s.c + 2L * ( s.pos + 1 ) ) - ( ( (ulong)'R' << 0x30 ) + ( (ulong)'O' << 0x20 ) + ( (ulong)'H' << 0x10 ) + 'S' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 5 ) ) - ( ( (ulong)'A' << 0x30 ) + ( (ulong)'N' << 0x20 ) + ( (ulong)'-' << 0x10 ) + 'T' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 9 ) ) - ( ( (ulong)'F' << 0x30 ) + ( (ulong)'-' << 0x20 ) + ( (ulong)'E' << 0x10 ) + 'M' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 13 ) ) - ( ( (ulong)'M' << 0x30 ) + ( (ulong)'G' << 0x20 ) + ( (ulong)'A' << 0x10 ) + 'R' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 17 ) ) - ( ( (ulong)'S' << 0x30 ) + ( (ulong)'T' << 0x20 ) + ( (ulong)'N' << 0x10 ) + 'E' ) ) ) == 0
                && s.Is_LOW( 21 ) )
            {
                s.pos += 21;
                bool bSHORT_NAME_FRAGMENTS;
                ret.m_SHORT_NAME_FRAGMENTS = APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS.Scan_SHORT_NAME_FRAGMENTS( s, out bSHORT_NAME_FRAGMENTS );
                if ( bSHORT_NAME_FRAGMENTS )
                {
                    s.EnsureAvail( 23 );
                    if ( ( ( *(uint*)( s.c + 2L * s.pos ) - ( ( (uint)'/' << 0x10 ) + '<' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 2 ) ) - ( ( (ulong)'R' << 0x30 ) + ( (ulong)'O' << 0x20 ) + ( (ulong)'H' << 0x10 ) + 'S' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 6 ) ) - ( ( (ulong)'A' << 0x30 ) + ( (ulong)'N' << 0x20 ) + ( (ulong)'-' << 0x10 ) + 'T' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 10 ) ) - ( ( (ulong)'F' << 0x30 ) + ( (ulong)'-' << 0x20 ) + ( (ulong)'E' << 0x10 ) + 'M' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 14 ) ) - ( ( (ulong)'M' << 0x30 ) + ( (ulong)'G' << 0x20 ) + ( (ulong)'A' << 0x10 ) + 'R' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 18 ) ) - ( ( (ulong)'S' << 0x30 ) + ( (ulong)'T' << 0x20 ) + ( (ulong)'N' << 0x10 ) + 'E' ) ) ) != 0 )
                    {
                        s.Expected( "SHORT-NAME-FRAGMENTS" );
                    }
                    s.pos += 22;
                    if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
                        s.pos++;
                    else
                        s.Expected_EndCharIsClosingChevron();
                }
            }
            s.TagNesting--;
            s.SetSourceLocationForError();
            s.TagNesting++;
            s.ybTagNesting[s.TagNesting] = "LONG-NAME";
            s.EnsureAvail( 11 );
            // When the name length is not a multiple of 4, the compare ends with a uint or ushort
            // read: here 'LONG', '-NAM', then 'E' alone. The ushort difference is an int, and the
            // cast to uint lets it join the ulong OR.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '<' && *(ushort*)( s.c + 2L * ( s.pos + 2 ) ) == 'O'
                && ( ( *(ulong*)( s.c + 2L * ( s.pos + 1 ) ) - ( ( (ulong)'G' << 0x30 ) + ( (ulong)'N' << 0x20 ) + ( (ulong)'O' << 0x10 ) + 'L' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 5 ) ) - ( ( (ulong)'M' << 0x30 ) + ( (ulong)'A' << 0x20 ) + ( (ulong)'N' << 0x10 ) + '-' ) )
                   | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 9 ) ) - 'E' ) ) == 0
                && s.Is_LOW( 10 ) )
            {
                s.pos += 10;
                bool bLONG_NAME;
                ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan_LONG_NAME( s, out bLONG_NAME );
                if ( bLONG_NAME )
                {
                    s.EnsureAvail( 12 );
                    if ( ( ( *(uint*)( s.c + 2L * s.pos ) - ( ( (uint)'/' << 0x10 ) + '<' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 2 ) ) - ( ( (ulong)'G' << 0x30 ) + ( (ulong)'N' << 0x20 ) + ( (ulong)'O' << 0x10 ) + 'L' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 6 ) ) - ( ( (ulong)'M' << 0x30 ) + ( (ulong)'A' << 0x20 ) + ( (ulong)'N' << 0x10 ) + '-' ) )
                         | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 10 ) ) - 'E' ) ) != 0 )
                    {
                        s.Expected( "LONG-NAME" );
                    }
                    s.pos += 11;
                    if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
                        s.pos++;
                    else
                        s.Expected_EndCharIsClosingChevron();
                }
            }
            s.TagNesting--;
            s.SetSourceLocationForError();
            s.TagNesting++;
            s.ybTagNesting[s.TagNesting] = "DESC";
            s.EnsureAvail( 6 );
            // DESC is only four characters, so one ulong compare against 'DESC' is the whole name
            // test and no OR is needed.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '<' && *(ushort*)( s.c + 2L * ( s.pos + 2 ) ) == 'E'
                && *(ulong*)( s.c + 2L * ( s.pos + 1 ) ) - ( ( (ulong)'C' << 0x30 ) + ( (ulong)'S' << 0x20 ) + ( (ulong)'E' << 0x10 ) + 'D' ) == 0
                && s.Is_LOW( 5 ) )
            {
                s.pos += 5;
                bool bDESC;
                ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan_DESC( s, out bDESC );
                if ( bDESC )
                {
                    s.EnsureAvail( 7 );
                    if ( ( ( *(uint*)( s.c + 2L * s.pos ) - ( ( (uint)'/' << 0x10 ) + '<' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 2 ) ) - ( ( (ulong)'C' << 0x30 ) + ( (ulong)'S' << 0x20 ) + ( (ulong)'E' << 0x10 ) + 'D' ) ) ) != 0 )
                    {
                        s.Expected( "DESC" );
                    }
                    s.pos += 6;
                    if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
                        s.pos++;
                    else
                        s.Expected_EndCharIsClosingChevron();
                }
            }
            s.TagNesting--;
            s.SetSourceLocationForError();
            s.TagNesting++;
            s.ybTagNesting[s.TagNesting] = "CATEGORY";
            s.EnsureAvail( 10 );
            // CATEGORY fills exactly two ulong chunks, 'CATE' and 'GORY'.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '<' && *(ushort*)( s.c + 2L * ( s.pos + 2 ) ) == 'A'
                && ( ( *(ulong*)( s.c + 2L * ( s.pos + 1 ) ) - ( ( (ulong)'E' << 0x30 ) + ( (ulong)'T' << 0x20 ) + ( (ulong)'A' << 0x10 ) + 'C' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 5 ) ) - ( ( (ulong)'Y' << 0x30 ) + ( (ulong)'R' << 0x20 ) + ( (ulong)'O' << 0x10 ) + 'G' ) ) ) == 0
                && s.Is_LOW( 9 ) )
            {
                s.pos += 9;
                bool bCATEGORY;
                ret.m_CATEGORY = CATEGORY_STRING.Scan_CATEGORY( s, out bCATEGORY );
                if ( bCATEGORY )
                {
                    s.EnsureAvail( 11 );
                    if ( ( ( *(uint*)( s.c + 2L * s.pos ) - ( ( (uint)'/' << 0x10 ) + '<' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 2 ) ) - ( ( (ulong)'E' << 0x30 ) + ( (ulong)'T' << 0x20 ) + ( (ulong)'A' << 0x10 ) + 'C' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 6 ) ) - ( ( (ulong)'Y' << 0x30 ) + ( (ulong)'R' << 0x20 ) + ( (ulong)'O' << 0x10 ) + 'G' ) ) ) != 0 )
                    {
                        s.Expected( "CATEGORY" );
                    }
                    s.pos += 10;
                    if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
                        s.pos++;
                    else
                        s.Expected_EndCharIsClosingChevron();
                }
            }
            s.TagNesting--;
            s.SetSourceLocationForError();
            s.TagNesting++;
            s.ybTagNesting[s.TagNesting] = "ADMIN-DATA";
            s.EnsureAvail( 12 );
            // ADMIN-DATA is compared as 'ADMI', 'N-DA' and then 'TA' in a uint.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '<' && *(ushort*)( s.c + 2L * ( s.pos + 2 ) ) == 'D'
                && ( ( *(ulong*)( s.c + 2L * ( s.pos + 1 ) ) - ( ( (ulong)'I' << 0x30 ) + ( (ulong)'M' << 0x20 ) + ( (ulong)'D' << 0x10 ) + 'A' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 5 ) ) - ( ( (ulong)'A' << 0x30 ) + ( (ulong)'D' << 0x20 ) + ( (ulong)'-' << 0x10 ) + 'N' ) )
                   | ( *(uint*)( s.c + 2L * ( s.pos + 9 ) ) - ( ( (uint)'A' << 0x10 ) + 'T' ) ) ) == 0
                && s.Is_LOW( 11 ) )
            {
                s.pos += 11;
                bool bADMIN_DATA;
                ret.m_ADMIN_DATA = ADMIN_DATA.Scan_ADMIN_DATA( s, out bADMIN_DATA );
                if ( bADMIN_DATA )
                {
                    s.EnsureAvail( 13 );
                    if ( ( ( *(uint*)( s.c + 2L * s.pos ) - ( ( (uint)'/' << 0x10 ) + '<' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 2 ) ) - ( ( (ulong)'I' << 0x30 ) + ( (ulong)'M' << 0x20 ) + ( (ulong)'D' << 0x10 ) + 'A' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 6 ) ) - ( ( (ulong)'A' << 0x30 ) + ( (ulong)'D' << 0x20 ) + ( (ulong)'-' << 0x10 ) + 'N' ) )
                         | ( *(uint*)( s.c + 2L * ( s.pos + 10 ) ) - ( ( (uint)'A' << 0x10 ) + 'T' ) ) ) != 0 )
                    {
                        s.Expected( "ADMIN-DATA" );
                    }
                    s.pos += 12;
                    if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
                        s.pos++;
                    else
                        s.Expected_EndCharIsClosingChevron();
                }
            }
            s.TagNesting--;
            s.SetSourceLocationForError();
            s.TagNesting++;
            s.ybTagNesting[s.TagNesting] = "INTRODUCTION";
            s.EnsureAvail( 14 );
            // INTRODUCTION fills three ulong chunks: 'INTR', 'ODUC' and 'TION'.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '<' && *(ushort*)( s.c + 2L * ( s.pos + 2 ) ) == 'N'
                && ( ( *(ulong*)( s.c + 2L * ( s.pos + 1 ) ) - ( ( (ulong)'R' << 0x30 ) + ( (ulong)'T' << 0x20 ) + ( (ulong)'N' << 0x10 ) + 'I' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 5 ) ) - ( ( (ulong)'C' << 0x30 ) + ( (ulong)'U' << 0x20 ) + ( (ulong)'D' << 0x10 ) + 'O' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 9 ) ) - ( ( (ulong)'N' << 0x30 ) + ( (ulong)'O' << 0x20 ) + ( (ulong)'I' << 0x10 ) + 'T' ) ) ) == 0
                && s.Is_LOW( 13 ) )
            {
                s.pos += 13;
                bool bINTRODUCTION;
                ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan_INTRODUCTION( s, out bINTRODUCTION );
                if ( bINTRODUCTION )
                {
                    s.EnsureAvail( 15 );
                    if ( ( ( *(uint*)( s.c + 2L * s.pos ) - ( ( (uint)'/' << 0x10 ) + '<' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 2 ) ) - ( ( (ulong)'R' << 0x30 ) + ( (ulong)'T' << 0x20 ) + ( (ulong)'N' << 0x10 ) + 'I' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 6 ) ) - ( ( (ulong)'C' << 0x30 ) + ( (ulong)'U' << 0x20 ) + ( (ulong)'D' << 0x10 ) + 'O' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 10 ) ) - ( ( (ulong)'N' << 0x30 ) + ( (ulong)'O' << 0x20 ) + ( (ulong)'I' << 0x10 ) + 'T' ) ) ) != 0 )
                    {
                        s.Expected( "INTRODUCTION" );
                    }
                    s.pos += 14;
                    if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
                        s.pos++;
                    else
                        s.Expected_EndCharIsClosingChevron();
                }
            }
            s.TagNesting--;
            s.SetSourceLocationForError();
            s.TagNesting++;
            s.ybTagNesting[s.TagNesting] = "ANNOTATIONS";
            s.EnsureAvail( 13 );
            // ANNOTATIONS needs four reads: 'ANNO', 'TATI', 'ON' as a uint, and 'S' as a ushort.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '<' && *(ushort*)( s.c + 2L * ( s.pos + 2 ) ) == 'N'
                && ( ( *(ulong*)( s.c + 2L * ( s.pos + 1 ) ) - ( ( (ulong)'O' << 0x30 ) + ( (ulong)'N' << 0x20 ) + ( (ulong)'N' << 0x10 ) + 'A' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 5 ) ) - ( ( (ulong)'I' << 0x30 ) + ( (ulong)'T' << 0x20 ) + ( (ulong)'A' << 0x10 ) + 'T' ) )
                   | ( *(uint*)( s.c + 2L * ( s.pos + 9 ) ) - ( ( (uint)'N' << 0x10 ) + 'O' ) )
                   | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 11 ) ) - 'S' ) ) == 0
                && s.Is_LOW( 12 ) )
            {
                s.pos += 12;
                bool bANNOTATIONS;
                ret.m_ANNOTATIONS = ANNOTATIONS.Scan_ANNOTATIONS( s, out bANNOTATIONS );
                if ( bANNOTATIONS )
                {
                    s.EnsureAvail( 14 );
                    if ( ( ( *(uint*)( s.c + 2L * s.pos ) - ( ( (uint)'/' << 0x10 ) + '<' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 2 ) ) - ( ( (ulong)'O' << 0x30 ) + ( (ulong)'N' << 0x20 ) + ( (ulong)'N' << 0x10 ) + 'A' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 6 ) ) - ( ( (ulong)'I' << 0x30 ) + ( (ulong)'T' << 0x20 ) + ( (ulong)'A' << 0x10 ) + 'T' ) )
                         | ( *(uint*)( s.c + 2L * ( s.pos + 10 ) ) - ( ( (uint)'N' << 0x10 ) + 'O' ) )
                         | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 12 ) ) - 'S' ) ) != 0 )
                    {
                        s.Expected( "ANNOTATIONS" );
                    }
                    s.pos += 13;
                    if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
                        s.pos++;
                    else
                        s.Expected_EndCharIsClosingChevron();
                }
            }
            s.TagNesting--;
            s.SetSourceLocationForError();
            s.TagNesting++;
            s.ybTagNesting[s.TagNesting] = "SW-DATA-DEF-PROPS";
            s.EnsureAvail( 19 );
            // SW-DATA-DEF-PROPS is compared as 'SW-D', 'ATA-', 'DEF-', 'PROP' and a final 'S'.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '<' && *(ushort*)( s.c + 2L * ( s.pos + 2 ) ) == 'W'
                && ( ( *(ulong*)( s.c + 2L * ( s.pos + 1 ) ) - ( ( (ulong)'D' << 0x30 ) + ( (ulong)'-' << 0x20 ) + ( (ulong)'W' << 0x10 ) + 'S' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 5 ) ) - ( ( (ulong)'-' << 0x30 ) + ( (ulong)'A' << 0x20 ) + ( (ulong)'T' << 0x10 ) + 'A' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 9 ) ) - ( ( (ulong)'-' << 0x30 ) + ( (ulong)'F' << 0x20 ) + ( (ulong)'E' << 0x10 ) + 'D' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 13 ) ) - ( ( (ulong)'P' << 0x30 ) + ( (ulong)'O' << 0x20 ) + ( (ulong)'R' << 0x10 ) + 'P' ) )
                   | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 17 ) ) - 'S' ) ) == 0
                && s.Is_LOW( 18 ) )
            {
                s.pos += 18;
                bool bSW_DATA_DEF_PROPS;
                ret.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPS.Scan_SW_DATA_DEF_PROPS( s, out bSW_DATA_DEF_PROPS );
                if ( bSW_DATA_DEF_PROPS )
                {
                    s.EnsureAvail( 20 );
                    if ( ( ( *(uint*)( s.c + 2L * s.pos ) - ( ( (uint)'/' << 0x10 ) + '<' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 2 ) ) - ( ( (ulong)'D' << 0x30 ) + ( (ulong)'-' << 0x20 ) + ( (ulong)'W' << 0x10 ) + 'S' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 6 ) ) - ( ( (ulong)'-' << 0x30 ) + ( (ulong)'A' << 0x20 ) + ( (ulong)'T' << 0x10 ) + 'A' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 10 ) ) - ( ( (ulong)'-' << 0x30 ) + ( (ulong)'F' << 0x20 ) + ( (ulong)'E' << 0x10 ) + 'D' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 14 ) ) - ( ( (ulong)'P' << 0x30 ) + ( (ulong)'O' << 0x20 ) + ( (ulong)'R' << 0x10 ) + 'P' ) )
                         | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 18 ) ) - 'S' ) ) != 0 )
                    {
                        s.Expected( "SW-DATA-DEF-PROPS" );
                    }
                    s.pos += 19;
                    if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
                        s.pos++;
                    else
                        s.Expected_EndCharIsClosingChevron();
                }
            }
            s.TagNesting--;
            s.SetSourceLocationForError();
            s.TagNesting++;
            s.ybTagNesting[s.TagNesting] = "TYPE-TREF";
            s.EnsureAvail( 11 );
            // TYPE-TREF is compared as 'TYPE', '-TRE' and a final 'F'. Its value is read by the
            // same class that ToXml_Attribute writes with the type name
            // APPLICATION-RECORD-ELEMENTTYPE-TREF.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '<' && *(ushort*)( s.c + 2L * ( s.pos + 2 ) ) == 'Y'
                && ( ( *(ulong*)( s.c + 2L * ( s.pos + 1 ) ) - ( ( (ulong)'E' << 0x30 ) + ( (ulong)'P' << 0x20 ) + ( (ulong)'Y' << 0x10 ) + 'T' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 5 ) ) - ( ( (ulong)'E' << 0x30 ) + ( (ulong)'R' << 0x20 ) + ( (ulong)'T' << 0x10 ) + '-' ) )
                   | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 9 ) ) - 'F' ) ) == 0
                && s.Is_LOW( 10 ) )
            {
                s.pos += 10;
                bool bTYPE_TREF;
                ret.m_TYPE_TREF = APPLICATION_RECORD_ELEMENTTYPE_TREF.Scan_TYPE_TREF( s, out bTYPE_TREF );
                if ( bTYPE_TREF )
                {
                    s.EnsureAvail( 12 );
                    if ( ( ( *(uint*)( s.c + 2L * s.pos ) - ( ( (uint)'/' << 0x10 ) + '<' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 2 ) ) - ( ( (ulong)'E' << 0x30 ) + ( (ulong)'P' << 0x20 ) + ( (ulong)'Y' << 0x10 ) + 'T' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 6 ) ) - ( ( (ulong)'E' << 0x30 ) + ( (ulong)'R' << 0x20 ) + ( (ulong)'T' << 0x10 ) + '-' ) )
                         | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 10 ) ) - 'F' ) ) != 0 )
                    {
                        s.Expected( "TYPE-TREF" );
                    }
                    s.pos += 11;
                    if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
                        s.pos++;
                    else
                        s.Expected_EndCharIsClosingChevron();
                }
            }
            s.TagNesting--;
            s.SetSourceLocationForError();
            s.TagNesting++;
            s.ybTagNesting[s.TagNesting] = "IS-OPTIONAL";
            s.EnsureAvail( 13 );
            // IS-OPTIONAL is compared as 'IS-O', 'PTIO', 'NA' and 'L'.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '<' && *(ushort*)( s.c + 2L * ( s.pos + 2 ) ) == 'S'
                && ( ( *(ulong*)( s.c + 2L * ( s.pos + 1 ) ) - ( ( (ulong)'O' << 0x30 ) + ( (ulong)'-' << 0x20 ) + ( (ulong)'S' << 0x10 ) + 'I' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 5 ) ) - ( ( (ulong)'O' << 0x30 ) + ( (ulong)'I' << 0x20 ) + ( (ulong)'T' << 0x10 ) + 'P' ) )
                   | ( *(uint*)( s.c + 2L * ( s.pos + 9 ) ) - ( ( (uint)'A' << 0x10 ) + 'N' ) )
                   | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 11 ) ) - 'L' ) ) == 0
                && s.Is_LOW( 12 ) )
            {
                s.pos += 12;
                bool bIS_OPTIONAL;
                ret.m_IS_OPTIONAL = BOOLEAN.Scan_IS_OPTIONAL( s, out bIS_OPTIONAL );
                if ( bIS_OPTIONAL )
                {
                    s.EnsureAvail( 14 );
                    if ( ( ( *(uint*)( s.c + 2L * s.pos ) - ( ( (uint)'/' << 0x10 ) + '<' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 2 ) ) - ( ( (ulong)'O' << 0x30 ) + ( (ulong)'-' << 0x20 ) + ( (ulong)'S' << 0x10 ) + 'I' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 6 ) ) - ( ( (ulong)'O' << 0x30 ) + ( (ulong)'I' << 0x20 ) + ( (ulong)'T' << 0x10 ) + 'P' ) )
                         | ( *(uint*)( s.c + 2L * ( s.pos + 10 ) ) - ( ( (uint)'A' << 0x10 ) + 'N' ) )
                         | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 12 ) ) - 'L' ) ) != 0 )
                    {
                        s.Expected( "IS-OPTIONAL" );
                    }
                    s.pos += 13;
                    if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
                        s.pos++;
                    else
                        s.Expected_EndCharIsClosingChevron();
                }
            }
            s.TagNesting--;
            s.SetSourceLocationForError();
            s.TagNesting++;
            s.ybTagNesting[s.TagNesting] = "VARIATION-POINT";
            s.EnsureAvail( 17 );
            // VARIATION-POINT, the last child tested, is compared as 'VARI', 'ATIO', 'N-PO', 'IN'
            // and 'T'.
            if ( *(ushort*)( s.c + 2L * s.pos ) == '<' && *(ushort*)( s.c + 2L * ( s.pos + 2 ) ) == 'A'
                && ( ( *(ulong*)( s.c + 2L * ( s.pos + 1 ) ) - ( ( (ulong)'I' << 0x30 ) + ( (ulong)'R' << 0x20 ) + ( (ulong)'A' << 0x10 ) + 'V' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 5 ) ) - ( ( (ulong)'O' << 0x30 ) + ( (ulong)'I' << 0x20 ) + ( (ulong)'T' << 0x10 ) + 'A' ) )
                   | ( *(ulong*)( s.c + 2L * ( s.pos + 9 ) ) - ( ( (ulong)'O' << 0x30 ) + ( (ulong)'P' << 0x20 ) + ( (ulong)'-' << 0x10 ) + 'N' ) )
                   | ( *(uint*)( s.c + 2L * ( s.pos + 13 ) ) - ( ( (uint)'N' << 0x10 ) + 'I' ) )
                   | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 15 ) ) - 'T' ) ) == 0
                && s.Is_LOW( 16 ) )
            {
                s.pos += 16;
                bool bVARIATION_POINT;
                ret.m_VARIATION_POINT = VARIATION_POINT.Scan_VARIATION_POINT( s, out bVARIATION_POINT );
                if ( bVARIATION_POINT )
                {
                    s.EnsureAvail( 18 );
                    if ( ( ( *(uint*)( s.c + 2L * s.pos ) - ( ( (uint)'/' << 0x10 ) + '<' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 2 ) ) - ( ( (ulong)'I' << 0x30 ) + ( (ulong)'R' << 0x20 ) + ( (ulong)'A' << 0x10 ) + 'V' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 6 ) ) - ( ( (ulong)'O' << 0x30 ) + ( (ulong)'I' << 0x20 ) + ( (ulong)'T' << 0x10 ) + 'A' ) )
                         | ( *(ulong*)( s.c + 2L * ( s.pos + 10 ) ) - ( ( (ulong)'O' << 0x30 ) + ( (ulong)'P' << 0x20 ) + ( (ulong)'-' << 0x10 ) + 'N' ) )
                         | ( *(uint*)( s.c + 2L * ( s.pos + 14 ) ) - ( ( (uint)'N' << 0x10 ) + 'I' ) )
                         | (uint)( *(ushort*)( s.c + 2L * ( s.pos + 16 ) ) - 'T' ) ) != 0 )
                    {
                        s.Expected( "VARIATION-POINT" );
                    }
                    s.pos += 17;
                    if ( *(ushort*)( s.c + 2L * s.pos ) == '>' )
                        s.pos++;
                    else
                        s.Expected_EndCharIsClosingChevron();
                }
            }
            // After the last child, bScanEndTag is still true and s.pos is just past the last
            // child matched. That is where the caller has to match '</APPLICATION-RECORD-ELEMENT'.
            s.TagNesting--;
            s.SetSourceLocationForError();
        }
        else
        {
            // No children are scanned on this path; only the error location is refreshed before
            // the instance with its attributes is returned.
            s.SetSourceLocationForError();
        }
        return ret;
    }

    #endregion FromXml

    /// <summary>
    /// Parameterless constructor used by new() in Scan_APPLICATION_RECORD_ELEMENT. It sets nothing,
    /// so every field starts at its default.
    /// </summary>
    public APPLICATION_RECORD_ELEMENT()
    {
    }
}
}
