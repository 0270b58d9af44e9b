/*
 * Converts a reference element to and from XML text in which DEST, an enumerated target kind, is
 * required and S, T, BASE, BLUEPRINT-VALUE and INDEX are optional strings, with the element's text
 * kept in Value. ToXml writes through __Add2Xml and then adds a line break. __Add2Xml reserves an
 * estimated buffer size, writes the start tag and attributes, appends the text and closes the tag.
 * The string FromXml wraps the input in a scanner and passes it to the scanner-based FromXml. That
 * method matches attribute names by comparing raw UTF-16 characters at the scan position, rejects
 * duplicates, requires DEST and then reads any content.
 */
using XmlScannerObject = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class BSW_INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF : ARRefBase
    {
       protected BSW_INTERNAL_TRIGGERING_POINT__SUBTYPES_ENUM m_DEST;
       /// <summary>
       /// Element text written between the start and end tags; null writes no text.
       /// </summary>
       protected string           m_Value;
       public BSW_INTERNAL_TRIGGERING_POINT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
       public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Writes the element and then a carriage return and line feed, so each element written
        /// this way is followed by a line break.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            d.h.oop.ThrowIfCtclVoidCall();
            __Add2Xml( sbXml, sTag, sType );
            sbXml.Append( '\r', '\n' );
        }

        /// <summary>
        /// Writes the element without a trailing line break. sType is the type name the caller
        /// expects here, and the xsi:type attribute is written only when it differs from this
        /// class's type name.
        /// </summary>
        internal void __Add2Xml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // The estimate adds fixed counts for the tag, markup and attribute names, plus eight
            // units per character of each present string. Example: a 16-character tag with only S
            // set to 10 characters gives 5+16+8+29+5 + 80 + 5+8+19+9+51+12 = 247.
            int nLength = 5 + sTag.Length + 8 + 29 + 5;
            if( m_S != null )
                    nLength += m_S.Length * 8;
            nLength += 5;
            if( m_T != null )
                    nLength += m_T.Length * 8;
            nLength += 8;
            if( m_BASE != null )
                    nLength += m_BASE.Length * 8;
            nLength += 19;
            if( m_BLUEPRINT_VALUE != null )
                    nLength += m_BLUEPRINT_VALUE.Length * 8;
            nLength += 9;
            if( m_INDEX != null )
                    nLength += m_INDEX.Length * 8;
            nLength += 51; // Estimate closing tag
            nLength += 12;

            sbXml.Reserve( (uint) nLength );
            sbXml.Append( '<' );
            sbXml.Append( sTag );
            if( sType != "BSW-INTERNAL-TRIGGER-OCCURRED-EVENTEVENT-SOURCE-REF" )
                sbXml.Append( " xsi:type=\"BSW-INTERNAL-TRIGGER-OCCURRED-EVENTEVENT-SOURCE-REF\"" );
            sbXml.Append( " DEST=\"" );
            // Only DEST values below 1 are looked up in the name table. Any larger value still
            // writes the required DEST attribute, but with an empty value.
            if( (int) m_DEST < 1 )
                    sbXml.AppendEnumText( c.e.ea[ (int) m_DEST ] );
            sbXml.Append( '"' );
            
            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX. An empty string still writes the attribute with an empty
            // value.
            if( m_S != null )
            {
                sbXml.Append( " S=\"" );
                sbXml.AppendValue( m_S );
                sbXml.Append( '"' );
            }
            
            if( m_T != null )
            {
                sbXml.Append( " T=\"" );
                sbXml.AppendValue( m_T );
                sbXml.Append( '"' );
            }
            
            if( m_BASE != null )
            {
                sbXml.Append( " BASE=\"" );
                sbXml.AppendValue( m_BASE );
                sbXml.Append( '"' );
            }
            
            if( m_BLUEPRINT_VALUE != null )
            {
                sbXml.Append( " BLUEPRINT-VALUE=\"" );
                sbXml.AppendValue( m_BLUEPRINT_VALUE );
                sbXml.Append( '"' );
            }
            
            if( m_INDEX != null )
            {
                sbXml.Append( " INDEX=\"" );
                sbXml.AppendValue( m_INDEX );
                sbXml.Append( '"' );
            }
            sbXml.Append( '>' );
            if( m_Value != null )
            {
                sbXml.AppendValue( m_Value );
            }
            // Close receives the same tag name that opened the element.
            sbXml.Close( sTag );
        }
        /// <summary>
        /// Parses a standalone fragment with the element name EVENT-SOURCE-REF. The using block
        /// disposes the scanner even when parsing throws, and the end-tag flag is discarded.
        /// </summary>
        public static BSW_INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF FromXml( string sXml )
        {
            d.h.oop.ThrowIfCtclVoidCall();
            using( XmlScannerObject xml = new XmlScannerObject( sXml, "EVENT-SOURCE-REF", false ) )
                return FromXml( xml, out bool bDummy );
        }

        /// <summary>
        /// Reads the attributes and content of one element, starting just after its tag name.
        /// bScanEndTag is true when content was read, and false only when ScanTagEnd returns false.
        /// </summary>
        internal static unsafe BSW_INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF FromXml( XmlScannerObject xml, out bool bScanEndTag )
        {  
            BSW_INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF oThis = new BSW_INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF();
            // One flag per attribute. A second occurrence of any attribute throws DupAttr, and
            // bDEST is also the required-attribute check after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            // read attributes

            while( true )
            {
                xml.ScanSpace();
                // Reserve(16) comes before the raw pointer reads below, which reach 16 characters
                // past m_t in the BLUEPRINT-VALUE test.
                xml.Reserve( 16 );
                xml.m_Tag = "DEST";

                // One character at offset 1 is tested first. Then an 8-byte and a 2-byte read,
                // five UTF-16 characters in all, are compared with fixed constants. The
                // differences are ORed, so the branch runs only when every part matches, and those
                // five characters are skipped below.
                if( * (ushort *) ( xml.m_xml + xml.m_t + 1 ) == (ushort) 'E' && ( ( *(long *)( xml.m_xml + xml.m_t ) - 23644254530502724 ) | ( *(ushort *)( xml.m_xml + xml.m_t + 4 ) - 61 ) ) == 0  
                   )
                {
                    xml.m_t += 5;
                    if( bDEST )
                        throw new XmlScanException( Error.DupAttr, "DEST", xml.m_s );
                    // The scan position now sits at the value, which ScanEnum reads against the
                    // same name table that __Add2Xml uses for writing.
                    oThis.m_DEST = (BSW_INTERNAL_TRIGGERING_POINT__SUBTYPES_ENUM) xml.ScanEnum( c.e.ea );
                    bDEST = true;
                    continue;
                }

                xml.m_Tag = "S";
                // Two UTF-16 characters read as one uint, with 'S' in the low half and '=' in the
                // high half. "S=" matches, while a longer name starting with S does not.
                if( * (uint *) ( xml.m_xml + xml.m_t ) == ( 'S' |( '=' << 16 ) ) )
                {
                    xml.m_t += 2;
                    if( bS )
                        throw new XmlScanException( Error.DupAttr, "S", xml.m_s );
                    oThis.m_S = xml.ScanUntilChar();
                    bS = true;
                    continue;
                }
                xml.m_Tag = "T";
                if( * (uint *) ( xml.m_xml + xml.m_t ) == ( 'T' |( '=' << 16 ) ) )
                {
                    xml.m_t += 2;
                    if( bT )
                        throw new XmlScanException( Error.DupAttr, "T", xml.m_s );
                    oThis.m_T = xml.ScanUntilChar();
                    bT = true;
                    continue;
                }
                xml.m_Tag = "BASE";

                if( * (ushort *) ( xml.m_xml + xml.m_t + 1 ) == (ushort) 'A' && ( ( *(long *)( xml.m_xml + xml.m_t ) - 19422129879580738 ) | ( *(ushort *)( xml.m_xml + xml.m_t + 4 ) - 61 ) ) == 0  
                   )
                {
                    xml.m_t += 5;
                    if( bBASE )
                        throw new XmlScanException( Error.DupAttr, "BASE", xml.m_s );
                    oThis.m_BASE = xml.ScanUntilChar();
                    bBASE = true;
                    continue;
                }

                xml.m_Tag = "BLUEPRINT-VALUE";

                // Four 8-byte reads at character offsets 0, 4, 8 and 12 cover 16 characters, which
                // is the 16 skipped on a match.
                if( * (ushort *) ( xml.m_xml + xml.m_t + 1 ) == (ushort) 'L' && ( ( *(long *)( xml.m_xml + xml.m_t ) - 19422138470236226 ) | *(long *)( xml.m_xml + xml.m_t + 4 ) - 21955361721417808 | *(long *)( xml.m_xml + xml.m_t + 8 ) - 18296242856329300 | *(long *)( xml.m_xml + xml.m_t + 12 ) - 17170269937664076 ) == 0  
                   )
                {
                    xml.m_t += 16;
                    if( bBLUEPRINT_VALUE )
                        throw new XmlScanException( Error.DupAttr, "BLUEPRINT-VALUE", xml.m_s );
                    oThis.m_BLUEPRINT_VALUE = xml.ScanUntilChar();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                xml.m_Tag = "INDEX";

                // An 8-byte and a 4-byte read cover six characters, matching the 6 skipped on a
                // match.
                if( * (ushort *) ( xml.m_xml + xml.m_t + 1 ) == (ushort) 'N' && ( ( *(long *)( xml.m_xml + xml.m_t ) - 19422065455923273 ) | ( *(uint *)( xml.m_xml + xml.m_t + 4 ) - 3997784 ) ) == 0  
                   )
                {
                    xml.m_t += 6;
                    if( bINDEX )
                        throw new XmlScanException( Error.DupAttr, "INDEX", xml.m_s );
                    oThis.m_INDEX = xml.ScanUntilChar();
                    bINDEX = true;
                    continue;
                }

                // No known attribute matched. At '>' or '/>' the start tag ends; otherwise
                // ScanUntilMark is called and the loop retries, so an unknown attribute raises no
                // error here.
                if( * (ushort *)( xml.m_xml + xml.m_t )  == '>' || ( * (ushort *)( xml.m_xml + xml.m_t ) == '/' && * (ushort *)( xml.m_xml + xml.m_t + 1 ) == '>' ))
                    break;
                xml.ScanUntilMark();
            } // end while read attributes

            // Verify that we received required attributes

            xml.m_Tag = null;
            // DEST is the only required attribute, and the error names the element type rather
            // than the attribute.
            if( ! bDEST )
                throw new XmlScanException( Error.MissingAttr, "BSW-INTERNAL-TRIGGER-OCCURRED-EVENTEVENT-SOURCE-REF", xml.m_s );

            bScanEndTag = true; // In case immediate tagend quickscan
            // A plain '>' is consumed directly and content is read. Anything else goes through
            // ScanTagEnd, whose result decides whether content is read.
            if( * (ushort *)( xml.m_xml + xml.m_t ) == '>' )
                xml.m_t++;
            else
                bScanEndTag = xml.ScanTagEnd();

            // Here a tag is closed 
            
            if( bScanEndTag )
            {
                string sEndTag = xml.ScanStartTag();
                // Value becomes the string from ScanStartTag followed by the string from
                // ScanElement, joined into one string.
                oThis.m_Value = sEndTag + xml.ScanElement();
            }

            // Pickup any trailing surplus on ref-ed tag
            xml.ScanSpace();            

            return oThis;
        }
    }
}
