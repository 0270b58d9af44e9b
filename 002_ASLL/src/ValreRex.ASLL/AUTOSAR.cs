/*
 * Maps the AUTOSAR root element to and from XML text. WriteXml emits the start tag with its
 * namespace and S/T attributes, then each child section that is set, in a fixed order. FromXml
 * rebuilds an instance by reading the reader's UTF-16 character buffer through raw pointers. It
 * first loops over attributes in any order, then tries each of the four child elements once, in
 * the same order the writer uses. Each child type parses itself and reports whether an end tag
 * remains, which this code then checks and skips.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AUTOSAR;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
//------------------------------------------------------------------------------
#region AUTOSAR
//element---------------------------
public partial class AUTOSAR : ARObjectBase
{
    public AUTOSAR() { }
    
    /// <summary>
    /// FromXml starts from a new instance and overwrites these defaults only for attributes that
    /// are present, so a parsed document without xmlns:xsi or xsi:schemaLocation keeps the default
    /// text.
    /// </summary>
    protected string  m_xmlns = "http://autosar.org/schema/r4.0";
    protected string  m_xmlns_xsi = "http://www.w3.org/2001/XMLSchema-instance";
    protected string  m_xsi_schemaLocation = "http://autosar.org/schema/r4.0 AUTOSAR_00049.xsd";
    /// <summary>
    /// Child sections stay null until assigned or parsed; WriteXml skips null ones, so each is
    /// optional in the output.
    /// </summary>
    protected FILE_INFO_COMMENT m_FILE_INFO_COMMENT;
    protected ADMIN_DATA m_ADMIN_DATA;
    protected DOCUMENTATION_BLOCK m_INTRODUCTION;
    protected AUTOSARAR_PACKAGES m_AR_PACKAGES;
    
    //attribute--------
    public string xmlns { get { return m_xmlns; } set { m_xmlns = value; } }
    //attribute--------
    public string xmlns_xsi { get { return m_xmlns_xsi; } set { m_xmlns_xsi = value; } }
    //attribute--------
    public string xsi_schemaLocation { get { return m_xsi_schemaLocation; } set { m_xsi_schemaLocation = value; } }
    //section--------
    public FILE_INFO_COMMENT FILE_INFO_COMMENT { get { return m_FILE_INFO_COMMENT; } set { m_FILE_INFO_COMMENT = value; } }
    //section--------
    public ADMIN_DATA ADMIN_DATA { get { return m_ADMIN_DATA; } set { m_ADMIN_DATA = value; } }
    //section--------
    public DOCUMENTATION_BLOCK INTRODUCTION { get { return m_INTRODUCTION; } set { m_INTRODUCTION = value; } }
    //section--------
    public AUTOSARAR_PACKAGES AR_PACKAGES { get { return m_AR_PACKAGES; } set { m_AR_PACKAGES = value; } }

    /// <summary>
    /// Writes the element with CR LF after its end tag, so consecutive top-level writes land on
    /// separate lines.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        Runtime.Guard.Check();
        WriteXml(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

    // ToXml------
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Worst-case character count reserved before writing the start tag. Each attribute addend
        // is its literal text plus the closing quote: " xmlns=\"" is 8 characters plus 1 gives 9,
        // and " xsi:schemaLocation=\"" is 21 plus 1 gives 22. Each value character counts as 8,
        // leaving room for AppendEscaped output; a 10-character xmlns reserves 9 + 80 = 89.
        int nLength = (5 + sTag.Length) //  <__ ...>
                       + (9 + ( m_xmlns == null ? 0 : m_xmlns.Length*8  ))
                       + (13 + ( m_xmlns_xsi == null ? 0 : m_xmlns_xsi.Length*8  ))
                       + (22 + ( m_xsi_schemaLocation == null ? 0 : m_xsi_schemaLocation.Length*8  ))
                       + (5 + ( m_S == null ? 0 : m_S.Length*8  ))
                       + (5 + ( m_T == null ? 0 : m_T.Length*8  ))
                       + 7 + 12;  // safety margin
        sbXml.CheckBufferSize((uint)nLength);
        sbXml.Append('<') ;
        sbXml.Append(sTag);
        // xsi:type is added only when the caller's expected type name differs from this element's
        // own type.
        if (sType != "AUTOSAR") { sbXml.Append(" xsi:type=\"AUTOSAR\""); }
            // xmlns is written unconditionally, unlike the optional attributes below; FromXml
            // rejects input without it.
            sbXml.Append(" xmlns=\""); sbXml.AppendEscaped(m_xmlns); sbXml.Append('\"');
            if(m_xmlns_xsi != null) {
                sbXml.Append(" xmlns:xsi=\""); sbXml.AppendEscaped(m_xmlns_xsi); sbXml.Append('\"');
            }
            if(m_xsi_schemaLocation != null) {
                sbXml.Append(" xsi:schemaLocation=\""); sbXml.AppendEscaped(m_xsi_schemaLocation); sbXml.Append('\"');
            }
            if(m_S != null) {
                sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"');
            }
            if(m_T != null) {
                sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"');
            }
        // Children begin on a new line after the start tag.
        sbXml.Append('>', '\r', '\n') ;
        // The child order here must match the order FromXml tests for, because the reader tries
        // each child only once, in sequence.
        if (m_FILE_INFO_COMMENT != null) {
            m_FILE_INFO_COMMENT.ToXml(sbXml, "FILE-INFO-COMMENT", "FILE-INFO-COMMENT");
        }
        if (m_ADMIN_DATA != null) {
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        }
        if (m_INTRODUCTION != null) {
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        }
        if (m_AR_PACKAGES != null) {
            // Unlike the other children, AR_PACKAGES is written with a tag name only and no type
            // name.
            m_AR_PACKAGES.ToXml(sbXml, "AR-PACKAGES");
        }
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a complete string whose root is expected to be AUTOSAR. Whether an end tag followed
    /// is discarded here, and the reader is disposed by the using block.
    /// </summary>
    public static new AUTOSAR FromXml(string sXml)
    {
        Runtime.Guard.Check();
        using (XmlStreamReader s = new XmlStreamReader(sXml, "AUTOSAR", false))
        {
            bool b_;
            return FromXml(s, out b_);
        }
    }

    /// <summary>
    /// Reads characters as 2-byte units at byte offset Pos*2 from s.Chars, so Pos counts
    /// characters. On return, bScanEndTag tells the caller whether a separate end tag still has to
    /// be consumed.
    /// </summary>
    internal static new unsafe AUTOSAR FromXml(XmlStreamReader s, out bool bScanEndTag)
    {
        AUTOSAR me = new AUTOSAR();
        // XmlScanAttributes----------
        bool _xmlns = false;
        // One flag per known attribute, used to reject duplicates and to enforce the mandatory
        // xmlns.
        bool _xmlns_xsi = false;
        bool _xsi_schemaLocation = false;
        bool _S = false;
        bool _T = false;
        // Attribute loop: each pass matches one attribute name at Pos, reads its value and repeats
        // until the end of the start tag.
        for (; ;)
        {
            s.SkipWhiteSpaceOrReservedKeyword();
            // 19 characters cover the longest comparison below, xsi:schemaLocation plus the one
            // character checked after it.
            s.CheckBufferSize(19);
            s.CurrentAttribute = "xmlns";
                // A single character at Pos+1 is checked first as a cheap reject. The full name is
                // then compared in 8-byte and 4-byte chunks, each subtracted from a packed
                // constant and OR-ed together, so the result is zero only when every chunk
                // matches. The six characters compared are the name plus one character after it.
                if ((*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+1) * 2) == 109) && 
                    ((*(long*)((byte*)s.Chars + (ulong)s.Pos * 2) - 30962711301783672L |
                    (*(uint*)((byte*)s.Chars + (ulong)(s.Pos+4) * 2) - 3997811U)) == 0L
                )) {
                    // Advances past the matched characters: 5 name characters plus 1 gives 6; each
                    // branch below advances by its own name length plus one.
                    s.Pos += 6;
                    // A repeated attribute is an error, not an overwrite.
                    if (_xmlns) { throw new XmlScanException(Error.E0029_AttributeSeenTwice, "xmlns", s.LineInfo); }
                    me.m_xmlns = s.ScanAttributeValue(); _xmlns = true;
                } else {
                    s.CurrentAttribute = "xmlns:xsi";
            if ((*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+1) * 2) == 109) && 
                    ((*(long*)((byte*)s.Chars + (ulong)s.Pos * 2) - 30962711301783672L |
                        *(long*)((byte*)s.Chars + (ulong)(s.Pos+4) * 2) - 32370137721602163L |
                        (*(uint*)((byte*)s.Chars + (ulong)(s.Pos+8) * 2) - 3997801U)) == 0L
            )) {
                    s.Pos += 10;
                    if (_xmlns_xsi) { throw new XmlScanException(Error.E0029_AttributeSeenTwice, "xmlns:xsi", s.LineInfo); }
                    me.m_xmlns_xsi = s.ScanAttributeValue(); _xmlns_xsi = true;
                } else {
                    s.CurrentAttribute = "xsi:schemaLocation";
                if ((*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+1) * 2) == 115) && 
                    ((*(long*)((byte*)s.Chars + (ulong)s.Pos * 2) - 16325999628320888L |
                        *(long*)((byte*)s.Chars + (ulong)(s.Pos+4) * 2) - 28429419330863219L |
                        *(long*)((byte*)s.Chars + (ulong)(s.Pos+8) * 2) - 31244048838754413L |
                        *(long*)((byte*)s.Chars + (ulong)(s.Pos+12) * 2) - 29555370777182307L |
                        (*(uint*)((byte*)s.Chars + (ulong)(s.Pos+16) * 2) - 7209071U) |
                        ((*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+18) * 2)) - 61)) == 0L
                )) {
                    s.Pos += 19;
                    if (_xsi_schemaLocation) { throw new XmlScanException(Error.E0029_AttributeSeenTwice, "xsi:schemaLocation", s.LineInfo); }
                    me.m_xsi_schemaLocation = s.ScanAttributeValue(); _xsi_schemaLocation = true;
                } else {
                    s.CurrentAttribute = "S";
                // S and T are each matched with one 4-byte read covering two characters, the name
                // and the character after it, hence the advance of 2.
                if ((*(uint*)((byte*)s.Chars + (ulong)s.Pos * 2) == 3997779U)) {
                    s.Pos += 2;
                    if (_S) { throw new XmlScanException(Error.E0029_AttributeSeenTwice, "S", s.LineInfo); }
                    me.m_S = s.ScanAttributeValue(); _S = true;
                } else {
                    s.CurrentAttribute = "T";
                if ((*(uint*)((byte*)s.Chars + (ulong)s.Pos * 2) == 3997780U)) {
                    s.Pos += 2;
                    if (_T) { throw new XmlScanException(Error.E0029_AttributeSeenTwice, "T", s.LineInfo); }
                    me.m_T = s.ScanAttributeValue(); _T = true;
                } else {
                    // A start tag ending in '>' or in the two-character self-closing form stops
                    // the loop; any other unrecognised name is consumed and ignored.
                    if (((*(ushort*)((byte*)s.Chars + (ulong)s.Pos * 2) == 62)) || 
                        ((*(ushort*)((byte*)s.Chars + (ulong)s.Pos * 2) == 47) && (*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+1) * 2) == 62)) ) { break; } // end tag
               s.ScanUnknownAttribute();
                    }
                    }
                    }
                    }
                    }
        } // of 'for' atttribute loop

        // Clears the attribute name set before each comparison, since attribute scanning is
        // finished.
        s.CurrentAttribute = null; // XmlScanAttributes
        // xmlns is the only mandatory attribute; the error names the element rather than the
        // attribute.
        if(!_xmlns) { throw new XmlScanException(Error.E0008_AttributeIsMandatory, "AUTOSAR", s.LineInfo); }

        // With a plain '>' the element has content and the position steps past it. Otherwise
        // SkipToEndOfStartTag decides, and its false result leads to the childless branch below.
        bScanEndTag = true;
        if(*(ushort*)((byte*)s.Chars + (ulong)s.Pos * 2) == 62) s.Pos ++;// '>'
        else { bScanEndTag = s.SkipToEndOfStartTag(); }

        if (bScanEndTag) {  //----------
            s.SkipWhiteSpaceOrReservedKeyword();
            // Pushes the expected child name one level deeper for the duration of the attempt; the
            // matching Level-- pops it whether or not the child was found.
            s.Level++; s.LevelTags[s.Level] = "FILE-INFO-COMMENT";
            // subtags 'loop'--------------
            s.CheckBufferSize(19);
            // A child is taken only if '<' and the character at Pos+2 match, then the 17-character
            // name from Pos+1 matches by the same OR-of-differences test. HasRemaining(18) also
            // requires enough input for '<' plus the name before the child's attribute scan
            // starts.
            if (
                (*(ushort*)((byte*)s.Chars + (ulong)s.Pos*2) == 60)  // '<'
             && (*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+2)*2) == 73)  // I
             && ((*(long*)((byte*)s.Chars + (ulong)(s.Pos+1)*2) - 19422099815333958L |
                *(long*)((byte*)s.Chars + (ulong)(s.Pos+5)*2) - 19703583381979181L |
                *(long*)((byte*)s.Chars + (ulong)(s.Pos+9)*2) - 22236810925899855L |
                *(long*)((byte*)s.Chars + (ulong)(s.Pos+13)*2) - 21955344541220941L |
                ((*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+17)*2)) - 84)) == 0L)  // T
                && s.HasRemaining(18)  // avoid buffer overrun in attributes
                ) {
                // 18 is '<' plus the 17-character name; the child's FromXml starts at its
                // attributes.
                s.Pos += 18;
                bool b_;
                me.m_FILE_INFO_COMMENT = FILE_INFO_COMMENT.FromXml(s, out b_);
                // b_ is true when the child did not close itself in its start tag, so its end tag
                // must be matched here.
                if(b_) {
                    // 20 characters are the two-character opening of the end tag, the 17-character
                    // name and '>'.
                    s.CheckBufferSize(20);
                    if ((  // '</FILE-INFO-COMMENT>'
                      (*(uint*)((byte*)s.Chars + (ulong)s.Pos * 2) - 3080252U) |
                      (*(long*)((byte*)s.Chars + (ulong)(s.Pos+2) * 2) - 19422099815333958L) |
                      (*(long*)((byte*)s.Chars + (ulong)(s.Pos+6) * 2) - 19703583381979181L) |
                      (*(long*)((byte*)s.Chars + (ulong)(s.Pos+10) * 2) - 22236810925899855L) |
                      (*(long*)((byte*)s.Chars + (ulong)(s.Pos+14) * 2) - 21955344541220941L) |
                      ((*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+18) * 2)) - 84)) != 0L) {
                        // Called when the end tag at Pos does not carry the expected name.
                        s.ScanEndTag_Failed("FILE-INFO-COMMENT");
                    }
                    // Skips the two-character opening plus the name; '>' is taken directly,
                    // otherwise SkipToEndOfEndTag handles the rest.
                    s.Pos += 19;
                    if(*(ushort*)((byte*)s.Chars + (ulong)s.Pos * 2) == 62) s.Pos ++;// '>'
                    else s.SkipToEndOfEndTag();
                }
            }
            s.Level--;
            // subtags 'loop'--------------
            s.SkipWhiteSpaceOrReservedKeyword();
            // Same pattern for ADMIN-DATA: 12 buffered characters for '<', the 10-character name
            // and one more, and 13 for the end tag.
            s.Level++; s.LevelTags[s.Level] = "ADMIN-DATA";
            // subtags 'loop'--------------
            s.CheckBufferSize(12);
            if (
                (*(ushort*)((byte*)s.Chars + (ulong)s.Pos*2) == 60)  // '<'
             && (*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+2)*2) == 68)  // D
             && ((*(long*)((byte*)s.Chars + (ulong)(s.Pos+1)*2) - 20548004016816193L |
                *(long*)((byte*)s.Chars + (ulong)(s.Pos+5)*2) - 18296165546917966L |
                (*(uint*)((byte*)s.Chars + (ulong)(s.Pos+9)*2) - 4259924U)) == 0L)
                && s.HasRemaining(11)  // avoid buffer overrun in attributes
                ) {
                s.Pos += 11;
                bool b_;
                me.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out b_);
                if(b_) {
                    s.CheckBufferSize(13);
                    if ((  // '</ADMIN-DATA>'
                      (*(uint*)((byte*)s.Chars + (ulong)s.Pos * 2) - 3080252U) |
                      (*(long*)((byte*)s.Chars + (ulong)(s.Pos+2) * 2) - 20548004016816193L) |
                      (*(long*)((byte*)s.Chars + (ulong)(s.Pos+6) * 2) - 18296165546917966L) |
                      (*(uint*)((byte*)s.Chars + (ulong)(s.Pos+10) * 2) - 4259924U)) != 0L) {
                        s.ScanEndTag_Failed("ADMIN-DATA");
                    }
                    s.Pos += 12;
                    if(*(ushort*)((byte*)s.Chars + (ulong)s.Pos * 2) == 62) s.Pos ++;// '>'
                    else s.SkipToEndOfEndTag();
                }
            }
            s.Level--;
            // subtags 'loop'--------------
            s.SkipWhiteSpaceOrReservedKeyword();
            // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK, the same type WriteXml names when
            // writing it.
            s.Level++; s.LevelTags[s.Level] = "INTRODUCTION";
            // subtags 'loop'--------------
            s.CheckBufferSize(14);
            if (
                (*(ushort*)((byte*)s.Chars + (ulong)s.Pos*2) == 60)  // '<'
             && (*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+2)*2) == 78)  // N
             && ((*(long*)((byte*)s.Chars + (ulong)(s.Pos+1)*2) - 23081308872638537L |
                *(long*)((byte*)s.Chars + (ulong)(s.Pos+5)*2) - 18859188516290639L |
                *(long*)((byte*)s.Chars + (ulong)(s.Pos+9)*2) - 21955387490631764L) == 0L)
                && s.HasRemaining(13)  // avoid buffer overrun in attributes
                ) {
                s.Pos += 13;
                bool b_;
                me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b_);
                if(b_) {
                    s.CheckBufferSize(15);
                    if ((  // '</INTRODUCTION>'
                      (*(uint*)((byte*)s.Chars + (ulong)s.Pos * 2) - 3080252U) |
                      (*(long*)((byte*)s.Chars + (ulong)(s.Pos+2) * 2) - 23081308872638537L) |
                      (*(long*)((byte*)s.Chars + (ulong)(s.Pos+6) * 2) - 18859188516290639L) |
                      (*(long*)((byte*)s.Chars + (ulong)(s.Pos+10) * 2) - 21955387490631764L)) != 0L) {
                        s.ScanEndTag_Failed("INTRODUCTION");
                    }
                    s.Pos += 14;
                    if(*(ushort*)((byte*)s.Chars + (ulong)s.Pos * 2) == 62) s.Pos ++;// '>'
                    else s.SkipToEndOfEndTag();
                }
            }
            s.Level--;
            // subtags 'loop'--------------
            s.SkipWhiteSpaceOrReservedKeyword();
            // Last child; after it nothing else is tried, so any further content is not read into
            // this object.
            s.Level++; s.LevelTags[s.Level] = "AR-PACKAGES";
            // subtags 'loop'--------------
            s.CheckBufferSize(13);
            if (
                (*(ushort*)((byte*)s.Chars + (ulong)s.Pos*2) == 60)  // '<'
             && (*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+2)*2) == 82)  // R
             && ((*(long*)((byte*)s.Chars + (ulong)(s.Pos+1)*2) - 22518191415754817L |
                *(long*)((byte*)s.Chars + (ulong)(s.Pos+5)*2) - 18296195613130817L |
                (*(uint*)((byte*)s.Chars + (ulong)(s.Pos+9)*2) - 4522055U) |
                ((*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+11)*2)) - 83)) == 0L)  // 'S'
                && s.HasRemaining(12)  // avoid buffer overrun in attributes
                ) {
                s.Pos += 12;
                bool b_;
                // The result replaces the field only when the tag matched; otherwise the field
                // stays null.
                me.m_AR_PACKAGES = AUTOSARAR_PACKAGES.FromXml(s, out b_);
                if(b_) {
                    s.CheckBufferSize(14);
                    if ((  // '</AR-PACKAGES>'
                      (*(uint*)((byte*)s.Chars + (ulong)s.Pos * 2) - 3080252U) |
                      (*(long*)((byte*)s.Chars + (ulong)(s.Pos+2) * 2) - 22518191415754817L) |
                      (*(long*)((byte*)s.Chars + (ulong)(s.Pos+6) * 2) - 18296195613130817L) |
                      (*(uint*)((byte*)s.Chars + (ulong)(s.Pos+10) * 2) - 4522055U) |
                      ((*(ushort*)((byte*)s.Chars + (ulong)(s.Pos+12) * 2)) - 83)) != 0L) {
                        s.ScanEndTag_Failed("AR-PACKAGES");
                    }
                    s.Pos += 13;
                    if(*(ushort*)((byte*)s.Chars + (ulong)s.Pos * 2) == 62) s.Pos ++;// '>'
                    else s.SkipToEndOfEndTag();
                }
            }
            s.Level--;
            // subtags 'loop'--------------
            s.SkipWhiteSpaceOrReservedKeyword();
        } else {  // no child element, so we're done.
            // Reached when SkipToEndOfStartTag reported no content, so no children are read and
            // all child fields remain null.
            s.SkipWhiteSpaceOrReservedKeyword(); // trailing ignorable WS check
        }
        // The caller is left positioned after the last matched child, or after the start tag when
        // no child matched.
        return me;
    }

}
#endregion
}
