/*
 * Maps a reference element to and from XML text; the element has a mandatory DEST attribute, five
 * optional string attributes and text content. Writing adds xsi:type only when the caller's
 * expected type differs, writes DEST from a name table indexed by the enum, writes each optional
 * attribute only when it is non-null, and then writes the encoded text. Reading loops over the
 * attributes in any order, throws on a repeated attribute or a missing DEST, and then builds the
 * value from a hyperlink part and the content string. The S, T, BASE, BLUEPRINT-VALUE and INDEX
 * values live in base-class fields that this class reads and writes.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF;
using System.Linq;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF: ARRefBase
    {
        #region Attributes / Properties
        /// <summary>
        /// Written only when its integer value is below 18; any other value produces an empty
        /// DEST="" attribute.
        /// </summary>
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;
        public TRACEABLE__SUBTYPES_ENUM DEST
        { get{return m_DEST;}
          set{ m_DEST = value;}
        }
        /// <summary>
        /// Text content of the element; null writes an empty element body.
        /// </summary>
        protected string m_Value;
        public string Value
        { get{return m_Value;}
          set{ m_Value = value;}
        }
        #endregion       
        #region XML IO
        /// <summary>
        /// Writes the object as XML in a stream.
        /// </summary>
        /// <param name="sbXml">The stream to write the XML content.</param>
        /// <param name="sTag">The tag used by the instance.</param>
        /// <param name="sType">The type used by the instance.</param>
        public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            debug.check();
            InternalToXml( sbXml, sTag, sType );
            sbXml.Append( '\r', '\n');
        }
        internal void InternalToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Fixed counts cover the tag punctuation and the attribute names. Each non-null
            // attribute adds 8 per character to leave room for encoding; for example, a
            // 3-character S adds 24.
            int iLength = 5 + sTag.Length + 8 + 33 + 5 + (m_S != null ? ( (int) m_S.Length ) * 8 : 0 ) + 5 + (m_T != null ? ( (int) m_T.Length ) * 8 : 0 ) + 8 + (m_BASE != null ? ( (int) m_BASE.Length ) * 8 : 0 ) + 19 + (m_BLUEPRINT_VALUE != null ? ( (int) m_BLUEPRINT_VALUE.Length ) * 8 : 0 ) + 9 + (m_INDEX != null ? ( (int) m_INDEX.Length ) * 8 : 0 ) + 51 + 12;
            sbXml.EnsureCapacity( (uint) iLength );
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Callers that pass the default type name get no xsi:type attribute; any other sType
            // marks the element with its concrete type.
            if( sType != "SYNCHRONIZATION-POINT-CONSTRAINTTRACE-REFSTRACE-REF" ) { sbXml.Append( " xsi:type=\"SYNCHRONIZATION-POINT-CONSTRAINTTRACE-REFSTRACE-REF\"" ); }
            sbXml.Append( " DEST=\"" );
            // The bounds check keeps an out-of-range enum value from indexing past the name table.
            if ( (int) m_DEST < 18 ) { sbXml.Write( TraceableSubtypes.m_DEST_TAG_NAMES[(int) m_DEST] ); }
            sbXml.Append('\"');
            // Optional attributes are omitted only when null; an empty string is still written as
            // an empty attribute.
            if ( m_S != null ) { sbXml.Append( " S=\"" ); sbXml.WriteWithEncoding( m_S ); sbXml.Append('\"'); }
            if ( m_T != null ) { sbXml.Append( " T=\"" ); sbXml.WriteWithEncoding( m_T ); sbXml.Append('\"'); }
            if ( m_BASE != null ) { sbXml.Append( " BASE=\"" ); sbXml.WriteWithEncoding( m_BASE ); sbXml.Append('\"'); }
            if ( m_BLUEPRINT_VALUE != null ) { sbXml.Append( " BLUEPRINT-VALUE=\"" ); sbXml.WriteWithEncoding( m_BLUEPRINT_VALUE ); sbXml.Append('\"'); }
            if ( m_INDEX != null ) { sbXml.Append( " INDEX=\"" ); sbXml.WriteWithEncoding( m_INDEX ); sbXml.Append('\"'); }
            sbXml.Append( '>');
            if ( m_Value != null ) { sbXml.WriteWithEncoding( m_Value ); }
            sbXml.WriteEndTag( sTag );
        }
        /// <summary>
        /// Returns an instance depicted by the given XML code.
        /// </summary>
        /// <param name="sXml">The XML code which depicted the instance to return.</param>
        /// <returns>Returns the instance of the C# class SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF depicted by the given code.</returns>
        /// <exception cref="XmlScanException">If some XML markup is wrong or incomplete XmlScanException is thrown.</exception>
        public static SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF FromXml(string sXml)
        {
            debug.check();
            // Parsing expects the text to open with this tag name.
            using (XmlScanner staticScanner = new XmlScanner(sXml, "TRACE-REF", false))
            {
                bool bDummy;
                return FromXml( staticScanner, out bDummy );
            }
        }       
        internal unsafe static SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF FromXml( XmlScanner s, out bool bScanEndTag )
        {
            SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF obj = new SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF();
            // One flag per attribute records whether it has been seen, so a repeated attribute can
            // be rejected and a missing DEST detected.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while ( true )
            {
                s.SkipSpaces();
                // The longest attribute test, at the BLUEPRINT-VALUE branch, reads 16 characters
                // as four longs, so that many are buffered first.
                s.EnsureBufferedChars( 16 );
                // m_sAttName is set to the candidate name before each test and cleared after the
                // loop.
                s.m_sAttName = "DEST";
                // The second character gives a quick reject; then one long and one ushort must
                // match, and 5 characters are skipped before the value is read.
                if ( *(s.m_spTagName + (int) (s.m_iTagNameIndex + 1) ) == 'E' && ( (*(long*) (s.m_spTagName + s.m_iTagNameIndex)) - 23644254530502724L | (uint) ( *(ushort*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 4) ) - 61 ) ) == 0L )
                {
                    s.m_iTagNameIndex += 5;
                    // ScanChoice matches the value against the same name table used for writing,
                    // and the position found is cast to the enum.
                    if ( bDEST ) { throw new XmlScanException( Error.DoubleDefinedAttribute, "DEST", s.m_iCurrentLine ); } obj.m_DEST = (TRACEABLE__SUBTYPES_ENUM) s.ScanChoice( TraceableSubtypes.m_DEST_TAG_NAMES ); bDEST = true;
                }
                else
                {
                    s.m_sAttName = "S";
                    // A single uint covers two characters, the one-letter name and the next
                    // character, so a match advances by 2.
                    if ( *(uint*) (s.m_spTagName + s.m_iTagNameIndex) == 3997779u )
                    {
                        s.m_iTagNameIndex += 2;
                        if ( bS ) { throw new XmlScanException( Error.DoubleDefinedAttribute, "S", s.m_iCurrentLine ); } obj.m_S = s.ScanAString(); bS = true;
                    }
                    else
                    {
                        s.m_sAttName = "T";
                        if ( *(uint*) (s.m_spTagName + s.m_iTagNameIndex) == 3997780u )
                        {
                            s.m_iTagNameIndex += 2;
                            if ( bT ) { throw new XmlScanException( Error.DoubleDefinedAttribute, "T", s.m_iCurrentLine ); } obj.m_T = s.ScanAString(); bT = true;
                        }
                        else
                        {
                            s.m_sAttName = "BASE";
                            // As for DEST, a cheap single-character test runs before the long and
                            // ushort comparison, and a match skips 5 characters.
                            if ( *(ushort*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 1) ) == 'A' && ( (*(long*) (s.m_spTagName + s.m_iTagNameIndex)) - 19422129879580738L | (uint) ( *(ushort*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 4) ) - 61 ) ) == 0L )
                            {
                                s.m_iTagNameIndex += 5;
                                if ( bBASE ) { throw new XmlScanException( Error.DoubleDefinedAttribute, "BASE", s.m_iCurrentLine ); } obj.m_BASE = s.ScanAString(); bBASE = true;
                            }
                            else
                            {
                                s.m_sAttName = "BLUEPRINT-VALUE";
                                // Four ORed long differences must all be zero; a match skips all
                                // 16 compared characters.
                                if ( *(ushort*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 1) ) == 'L' && ( (*(long*) (s.m_spTagName + s.m_iTagNameIndex)) - 19422138470236226L | *(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 4) ) - 21955361721417808L | *(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 8) ) - 18296242856329300L | *(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 12) ) - 17170269937664076L ) == 0L )
                                {
                                    s.m_iTagNameIndex += 16;
                                    if ( bBLUEPRINT_VALUE ) { throw new XmlScanException( Error.DoubleDefinedAttribute, "BLUEPRINT-VALUE", s.m_iCurrentLine ); } obj.m_BLUEPRINT_VALUE = s.ScanAString(); bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_sAttName = "INDEX";
                                    // One long and one uint cover 6 characters, and the index
                                    // skips them on a match.
                                    if ( *(ushort*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 1) ) == 'N' && ( (*(long*) (s.m_spTagName + s.m_iTagNameIndex)) - 19422065455923273L | (*(uint*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 4) )) - 3997784u ) == 0L )
                                    {
                                        s.m_iTagNameIndex += 6;
                                        if ( bINDEX ) { throw new XmlScanException( Error.DoubleDefinedAttribute, "INDEX", s.m_iCurrentLine ); } obj.m_INDEX = s.ScanAString(); bINDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the attribute list; any other attribute
                                        // goes to ScanUnknownAttribute and the loop continues.
                                        if ( *(s.m_spTagName + s.m_iTagNameIndex) == '>' || ( *(s.m_spTagName + s.m_iTagNameIndex) == '/' && *(s.m_spTagName + (int) (s.m_iTagNameIndex + 1) ) == '>' ) ) { break; }
                                        s.ScanUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_sAttName = null;
            // DEST is mandatory; the error names the element type and the current line.
            if ( !bDEST ) { throw new XmlScanException( Error.MandatoryAttributeMissing, "SYNCHRONIZATION-POINT-CONSTRAINTTRACE-REFSTRACE-REF", s.m_iCurrentLine ); }
            bScanEndTag = true;
            // '>' means content follows; otherwise ScanTagEndWithLink consumes the tag end, and
            // its result decides whether content is read.
            if ( *(s.m_spTagName + s.m_iTagNameIndex) == '>' ) { ++s.m_iTagNameIndex; }
            else { bScanEndTag = s.ScanTagEndWithLink(); }
            if ( bScanEndTag )
            {
                // String concatenation treats null as empty, so once content is scanned Value is
                // never null; for example, an empty link part and "X" give "X".
                string _sAppHyperlink = s.ScanAppHyperlink();
                obj.m_Value = _sAppHyperlink + s.ScanContentString();
                s.SkipSpaces();
            }
            else { s.SkipSpaces(); }
            // When the tag closed without content, Value stays null.
            return obj;
        }
        #endregion
    }
}
