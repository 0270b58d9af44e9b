/*
 * Holds one DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS element and converts it to and from XML
 * text. The element carries identity data inherited from ARIdentifiable plus three children of its
 * own. ToXml and ToXmlElement write the start tag with the S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. The public FromXml(string) opens a native
 * scanner over the text and hands it to the internal overload. That overload reads the attributes,
 * then tries each child once in the same order, comparing raw UTF-16 characters through pointers,
 * so writer and reader must keep that order in step.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DoIpRoutingActivationConfirmationNeeds;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDS : ARIdentifiable
    {

        /// <summary>
        /// Written and read under SHORT-NAME-FRAGMENTS; stays null when the element is absent from
        /// the input, and null means ToXmlElement leaves it out.
        /// </summary>
        protected DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Filled from DATA-LENGTH-REQUEST; null means the child is neither found on read nor
        /// written on output.
        /// </summary>
        protected POSITIVE_INTEGER m_DATA_LENGTH_REQUEST;
        /// <summary>
        /// Filled from DATA-LENGTH-RESPONSE; read with the same POSITIVE_INTEGER reader as the
        /// request length but kept in its own field.
        /// </summary>
        protected POSITIVE_INTEGER m_DATA_LENGTH_RESPONSE;
        /// <summary>
        /// Filled from ROUTING-ACTIVATION-TYPE; null when that element is missing.
        /// </summary>
        protected NMTOKEN_STRING m_ROUTING_ACTIVATION_TYPE;

        /// <summary>
        /// The accessors do no validation; assigning null simply makes ToXmlElement omit the
        /// matching child.
        /// </summary>
        public DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get{ return this.m_SHORT_NAME_FRAGMENTS; }
            set{ this.m_SHORT_NAME_FRAGMENTS = value; }
        }

        public POSITIVE_INTEGER DATA_LENGTH_REQUEST
        {
            get{ return this.m_DATA_LENGTH_REQUEST; }
            set{ this.m_DATA_LENGTH_REQUEST = value; }
        }

        public POSITIVE_INTEGER DATA_LENGTH_RESPONSE
        {
            get{ return this.m_DATA_LENGTH_RESPONSE; }
            set{ this.m_DATA_LENGTH_RESPONSE = value; }
        }

        public NMTOKEN_STRING ROUTING_ACTIVATION_TYPE
        {
            get{ return this.m_ROUTING_ACTIVATION_TYPE; }
            set{ this.m_ROUTING_ACTIVATION_TYPE = value; }
        }

        /// <summary>
        /// Writes the whole element and then a CRLF, so the end tag of this element finishes its
        /// own line; ToXmlElement does the actual work without the trailing break.
        /// </summary>
        public override void ToXml ( XmlStreamWriter sbXml , string sTag , string sType )
        {
            this.ToXmlElement ( sbXml , sTag , sType );
            sbXml.Append ( '\r' , '\n' );
        }

        /// <summary>
        /// Writes start tag, attributes, children and end tag. sType is the type name the caller
        /// expects at this position and only decides whether xsi:type is emitted.
        /// </summary>
        internal override void ToXmlElement ( XmlStreamWriter sbXml , string sTag , string sType )
        {
            // Size estimate from the tag and attribute lengths. Example: sTag of 10 characters, S
            // and T null, UUID of 36 characters gives 5+10+5+0+5+0+8+288+43+12 = 376.
            int _iCap = 5 + sTag.Length + 5
                + (this.m_S != null ? (this.m_S.Length * 8) : 0)
                + 5 + (this.m_T != null ? (this.m_T.Length * 8) : 0)
                + 8 + (this.m_UUID != null ? (this.m_UUID.Length * 8) : 0)
                + 43 + 12;
            // The estimate is handed to the writer before anything is appended for this element.
            sbXml.Capacity ( ( uint ) _iCap );
            sbXml.Append ( '<' );
            sbXml.Append ( sTag );
            // xsi:type appears only when the caller's expected type differs from this element's
            // own name. A caller passing "DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS" gets no
            // xsi:type attribute.
            if ( sType != "DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS" )
                sbXml.Append ( " xsi:type=\"DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS\"" );
            // Each attribute is emitted only when its value is non-null, and the value goes
            // through AppendEscaped; an empty string still produces the attribute with an empty
            // value.
            if ( this.m_S != null )
            {
                sbXml.Append ( " S=\"" );
                sbXml.AppendEscaped ( this.m_S );
                sbXml.Append ( '\"' );
            }
            if ( this.m_T != null )
            {
                sbXml.Append ( " T=\"" );
                sbXml.AppendEscaped ( this.m_T );
                sbXml.Append ( '\"' );
            }
            if ( this.m_UUID != null )
            {
                sbXml.Append ( " UUID=\"" );
                sbXml.AppendEscaped ( this.m_UUID );
                sbXml.Append ( '\"' );
            }
            // Closing the start tag with a line break puts each child on a new line.
            sbXml.Append ( '>' , '\r' , '\n' );
            // The children are written in the same order in which FromXml looks for them. If they
            // are reordered here, the reader no longer matches some of them, and those are left
            // for the closing-tag check.
            if ( this.m_SHORT_NAME is object )
                this.m_SHORT_NAME.ToXml ( sbXml , "SHORT-NAME" , "IDENTIFIER" );
            if ( this.m_SHORT_NAME_FRAGMENTS is object )
                this.m_SHORT_NAME_FRAGMENTS.ToXml ( sbXml , "SHORT-NAME-FRAGMENTS" );
            if ( this.m_LONG_NAME is object )
                this.m_LONG_NAME.ToXml ( sbXml , "LONG-NAME" , "MULTILANGUAGE-LONG-NAME" );
            if ( this.m_DESC is object )
                this.m_DESC.ToXml ( sbXml , "DESC" , "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
            if ( this.m_CATEGORY is object )
                this.m_CATEGORY.ToXml ( sbXml , "CATEGORY" , "CATEGORY-STRING" );
            if ( this.m_ADMIN_DATA is object )
                this.m_ADMIN_DATA.ToXml ( sbXml , "ADMIN-DATA" , "ADMIN-DATA" );
            if ( this.m_INTRODUCTION is object )
                this.m_INTRODUCTION.ToXml ( sbXml , "INTRODUCTION" , "DOCUMENTATION-BLOCK" );
            if ( this.m_ANNOTATIONS is object )
                this.m_ANNOTATIONS.ToXml ( sbXml , "ANNOTATIONS" );
            // The three element-specific children follow the inherited ones, matching the last
            // three scans in FromXml.
            if ( this.m_DATA_LENGTH_REQUEST is object )
                this.m_DATA_LENGTH_REQUEST.ToXml ( sbXml , "DATA-LENGTH-REQUEST" , "POSITIVE-INTEGER" );
            if ( this.m_DATA_LENGTH_RESPONSE is object )
                this.m_DATA_LENGTH_RESPONSE.ToXml ( sbXml , "DATA-LENGTH-RESPONSE" , "POSITIVE-INTEGER" );
            if ( this.m_ROUTING_ACTIVATION_TYPE is object )
                this.m_ROUTING_ACTIVATION_TYPE.ToXml ( sbXml , "ROUTING-ACTIVATION-TYPE" , "NMTOKEN-STRING" );
            // AppendEndTag receives the same sTag used for the start tag, so the caller's tag
            // name, not the type name, closes the element.
            sbXml.AppendEndTag ( sTag );
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be this element. The using block
        /// disposes the scanner on return or exception. The end-tag flag is discarded because no
        /// outer element remains to be closed.
        /// </summary>
        public static DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDS FromXml ( string sXml )
        {
            using ( XmlScanner xmlScanner = new XmlScanner ( sXml , "DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS" , false ) )
            {
                return FromXml ( xmlScanner , out bool _ );
            }
        }

        /// <summary>
        /// Reads from a scanner positioned just after the start-tag name. Absent optional children
        /// leave their fields null. bScanEndTag tells the caller whether content followed; when
        /// true, the caller checks the closing tag, as this method does for its own children.
        /// </summary>
        internal static unsafe DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDS FromXml ( XmlScanner s , out bool bScanEndTag )
        {
            DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDS instance = new DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDS();
            // These three flags reject a second occurrence of the same attribute with
            // AttribDoesExist instead of silently overwriting the first value.
            bool S = false;
            bool T = false;
            bool UUID = false;
            // Each pass consumes one attribute or stops at the end of the start tag; the loop has
            // no other exit besides an exception.
            while ( true )
            {
                s.SkipWS ();
                // At least five characters must be readable, because the widest test below, for
                // UUID, reads a 64-bit value plus the character at offset 4.
                s.Require ( 5 );
                // CheckPath records on the scanner which attribute test is in progress; it is
                // switched before each test and cleared to null after the loop.
                s.CheckPath = "S";
                // A single 32-bit read compares two UTF-16 characters at once, the attribute name
                // and its separator. On a match, i skips both and NextAttrib reads the quoted
                // value.
                if ( *(uint*)(s.pText + s.i) == 0x003D0053u )
                {
                    s.i += 2;
                    if ( S )
                        throw new XmlScanException ( Error.AttribDoesExist , "S" , s.sText );
                    instance.m_S = s.NextAttrib ();
                    S = true;
                }
                else
                {
                    s.CheckPath = "T";
                    // Same two-character test as for S, reached only when S did not match.
                    if ( *(uint*)(s.pText + s.i) == 0x003D0054u )
                    {
                        s.i += 2;
                        if ( T )
                            throw new XmlScanException ( Error.AttribDoesExist , "T" , s.sText );
                        instance.m_T = s.NextAttrib ();
                        T = true;
                    }
                    else
                    {
                        s.CheckPath = "UUID";
                        // UUID plus separator is five characters. A cheap first-character test
                        // runs first, then a 64-bit read of four characters and a one-character
                        // compare at offset 4. The differences are OR-ed, so the result is zero
                        // only when every character matches.
                        if ( (s.pText [ s.i ] == 0x55)
                            && (((*(long*)(s.pText + s.i) - 0x0044004900550055L) | (s.pText [ s.i + 4 ] - 0x3D)) == 0L) )
                        {
                            s.i += 5;
                            if ( UUID )
                                throw new XmlScanException ( Error.AttribDoesExist , "UUID" , s.sText );
                            instance.m_UUID = s.NextAttrib ();
                            UUID = true;
                        }
                        else if ( (s.pText [ s.i ] == 0x3E) || ((s.pText [ s.i ] == 0x2F) && (s.pText [ s.i + 1 ] == 0x3E)) )
                            break;
                        else
                            s.SkipAttrib ();
                    }
                }
            }

            // Attribute scanning is over, so no attribute path stays recorded on the scanner.
            s.CheckPath = null;
            // After a plain '>', content follows and the flag stays true. Otherwise TestEndTag
            // decides, and a false result skips all child scanning.
            bScanEndTag = true;

            // Closing
            if ( s.pText [ s.i ] == 0x3E )
                s.i += 1;
            else
                bScanEndTag = s.TestEndTag ();

            // Each child is tried exactly once, in the order ToXmlElement writes them. An element
            // out of that order is not matched here and remains at the position the caller checks
            // for the closing tag.
            if ( bScanEndTag )
            {
                s.SkipWS ();
                // Each child pushes its name into s.Stack at the incremented ScanLimit before its
                // test and pops it afterwards, so the stack names the element currently being
                // read.
                ++s.ScanLimit;
                s.Stack [ s.ScanLimit ] = "SHORT-NAME";
                // 12 is the 11 characters of '<SHORT-NAME' plus one following character that is
                // read before the tag is accepted.
                s.Require ( 12 );

                // Single element

                // Scan tag name
                if ( (s.pText [ s.i ] == 0x3C) && (s.pText [ s.i + 4 ] == 0x52) && (((*(long*)(s.pText + s.i + 1) - 0x0052004F00480053L) | (*(long*)(s.pText + s.i + 5) - 0x0041004E002D0054L) | (*(uint*)(s.pText + s.i + 9) - 0x0045004Du)) == 0L) && s.TestTag ( 11u ) )
                {
                    // i moves past the 11 characters of '<SHORT-NAME'. IDENTIFIER.FromXml then
                    // reads its attributes and content, and reports through bIDENTIFIER whether a
                    // closing tag has to be checked here.
                    s.i += 11;
                    bool bIDENTIFIER = false;
                    instance.m_SHORT_NAME = IDENTIFIER.FromXml ( s , out bIDENTIFIER );
                    if ( bIDENTIFIER )
                    {
                        // 13 is the 12 characters of '</SHORT-NAME' plus the '>' checked after i
                        // advances by 12. The closing test reads the first two characters as one
                        // 32-bit value and the name in wider reads, and a mismatch goes to ScanEnd
                        // with the expected name.
                        s.Require ( 13 );

                        // Closing
                        if ( ((*(uint*)(s.pText + s.i) - 0x002F003Cu) | (*(long*)(s.pText + s.i + 2) - 0x0052004F00480053L) | (*(long*)(s.pText + s.i + 6) - 0x0041004E002D0054L) | (*(uint*)(s.pText + s.i + 10) - 0x0045004Du)) != 0L )
                            s.ScanEnd ( "SHORT-NAME" );
                        s.i += 12;
                        // A closing tag must end directly at '>'; anything else, such as
                        // whitespace before it, is handed to ScanEnd.
                        if ( s.pText [ s.i ] == 0x3E )
                            s.i += 1;
                        else
                            s.ScanEnd ();
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. Without it, parsing throws
                    // MissingElement, while each later child may be absent and simply leaves its
                    // field null.
                    throw new XmlScanException ( Error.MissingElement , "SHORT-NAME" , s.sText );
                }

                // Pops SHORT-NAME so the next child name reuses the same stack slot.
                s.ScanLimit += -1;
                s.SkipWS ();
                ++s.ScanLimit;
                s.Stack [ s.ScanLimit ] = "SHORT-NAME-FRAGMENTS";
                // 22 is the 21 characters of '<SHORT-NAME-FRAGMENTS' plus one. The first eleven
                // characters equal those of '<SHORT-NAME', and the remaining reads tell the two
                // apart.
                s.Require ( 22 );

                // Single element

                // Scan tag name
                if ( (s.pText [ s.i ] == 0x3C) && (s.pText [ s.i + 4 ] == 0x52) && (((*(long*)(s.pText + s.i + 1) - 0x0052004F00480053L) | (*(long*)(s.pText + s.i + 5) - 0x0041004E002D0054L) | (*(long*)(s.pText + s.i + 9) - 0x0046002D0045004DL) | (*(long*)(s.pText + s.i + 13) - 0x004D004700410052L) | (*(long*)(s.pText + s.i + 17) - 0x00530054004E0045L)) == 0L) && s.TestTag ( 21u ) )
                {
                    s.i += 21;
                    bool bFRAGMENTS = false;
                    // The fragments type has its own FromXml, but its flag drives the same
                    // closing-tag check as every other child.
                    instance.m_SHORT_NAME_FRAGMENTS = DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDSSHORT_NAME_FRAGMENTS.FromXml ( s , out bFRAGMENTS );
                    if ( bFRAGMENTS )
                    {
                        // 23 is the 22 characters of '</SHORT-NAME-FRAGMENTS' plus the final '>'.
                        s.Require ( 23 );

                        // Closing
                        if ( ((*(uint*)(s.pText + s.i) - 0x002F003Cu) | (*(long*)(s.pText + s.i + 2) - 0x0052004F00480053L) | (*(long*)(s.pText + s.i + 6) - 0x0041004E002D0054L) | (*(long*)(s.pText + s.i + 10) - 0x0046002D0045004DL) | (*(long*)(s.pText + s.i + 14) - 0x004D004700410052L) | (*(long*)(s.pText + s.i + 18) - 0x00530054004E0045L)) != 0L )
                            s.ScanEnd ( "SHORT-NAME-FRAGMENTS" );
                        s.i += 22;
                        if ( s.pText [ s.i ] == 0x3E )
                            s.i += 1;
                        else
                            s.ScanEnd ();
                    }
                }

                s.ScanLimit += -1;
                s.SkipWS ();
                ++s.ScanLimit;
                s.Stack [ s.ScanLimit ] = "LONG-NAME";
                // 11 is '<LONG-NAME' (10 characters) plus one.
                s.Require ( 11 );

                // Single element
                if ( (s.pText [ s.i ] == 0x3C) && (s.pText [ s.i + 4 ] == 0x47) && (((*(long*)(s.pText + s.i + 1) - 0x0047004E004F004CL) | (*(long*)(s.pText + s.i + 5) - 0x004D0041004E002DL) | (s.pText [ s.i + 9 ] - 0x45)) == 0L) && s.TestTag ( 10u ) )
                {
                    s.i += 10;
                    bool bMULTILANGUAGE_LONG_NAME = false;
                    instance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml ( s , out bMULTILANGUAGE_LONG_NAME );
                    if ( bMULTILANGUAGE_LONG_NAME )
                    {
                        // 12 is '</LONG-NAME' (11 characters) plus '>'.
                        s.Require ( 12 );

                        // Closing
                        if ( ((*(uint*)(s.pText + s.i) - 0x002F003Cu) | (*(long*)(s.pText + s.i + 2) - 0x0047004E004F004CL) | (*(long*)(s.pText + s.i + 6) - 0x004D0041004E002DL) | (s.pText [ s.i + 10 ] - 0x45)) != 0L )
                            s.ScanEnd ( "LONG-NAME" );
                        s.i += 11;
                        if ( s.pText [ s.i ] == 0x3E )
                            s.i += 1;
                        else
                            s.ScanEnd ();
                    }
                }

                s.ScanLimit += -1;
                s.SkipWS ();
                ++s.ScanLimit;
                s.Stack [ s.ScanLimit ] = "DESC";
                // 6 is '<DESC' (5 characters) plus one. The name is short enough that one 64-bit
                // read after '<' covers all four letters.
                s.Require ( 6 );

                // Single element

                // Scan tag name
                if ( (s.pText [ s.i ] == 0x3C) && (s.pText [ s.i + 4 ] == 0x43) && ((*(long*)(s.pText + s.i + 1) - 0x0043005300450044L) == 0L) && s.TestTag ( 5u ) )
                {
                    s.i += 5;
                    bool bMULTI_LANGUAGE_OVERVIEW_PARAGRAPH = false;
                    instance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml ( s , out bMULTI_LANGUAGE_OVERVIEW_PARAGRAPH );
                    if ( bMULTI_LANGUAGE_OVERVIEW_PARAGRAPH )
                    {
                        // 7 is '</DESC' (6 characters) plus '>'.
                        s.Require ( 7 );

                        // Closing
                        if ( ((*(uint*)(s.pText + s.i) - 0x002F003Cu) | (*(long*)(s.pText + s.i + 2) - 0x0043005300450044L)) != 0L )
                            s.ScanEnd ( "DESC" );
                        s.i += 6;
                        if ( s.pText [ s.i ] == 0x3E )
                            s.i += 1;
                        else
                            s.ScanEnd ();
                    }
                }

                s.ScanLimit += -1;
                s.SkipWS ();
                ++s.ScanLimit;
                s.Stack [ s.ScanLimit ] = "CATEGORY";
                // 10 is '<CATEGORY' (9 characters) plus one.
                s.Require ( 10 );

                // Single element
                if ( (s.pText [ s.i ] == 0x3C) && (s.pText [ s.i + 4 ] == 0x45) && (((*(long*)(s.pText + s.i + 1) - 0x0045005400410043L) | (*(long*)(s.pText + s.i + 5) - 0x00590052004F0047L)) == 0L) && s.TestTag ( 9u ) )
                {
                    s.i += 9;
                    bool bCATEGORY_STRING = false;
                    instance.m_CATEGORY = CATEGORY_STRING.FromXml ( s , out bCATEGORY_STRING );
                    if ( bCATEGORY_STRING )
                    {
                        // 11 is '</CATEGORY' (10 characters) plus '>'.
                        s.Require ( 11 );

                        // Closing
                        if ( ((*(uint*)(s.pText + s.i) - 0x002F003Cu) | (*(long*)(s.pText + s.i + 2) - 0x0045005400410043L) | (*(long*)(s.pText + s.i + 6) - 0x00590052004F0047L)) != 0L )
                            s.ScanEnd ( "CATEGORY" );
                        s.i += 10;
                        if ( s.pText [ s.i ] == 0x3E )
                            s.i += 1;
                        else
                            s.ScanEnd ();
                    }
                }

                s.ScanLimit += -1;
                s.SkipWS ();
                ++s.ScanLimit;
                s.Stack [ s.ScanLimit ] = "ADMIN-DATA";
                // 12 is '<ADMIN-DATA' (11 characters) plus one.
                s.Require ( 12 );

                // Single element
                if ( (s.pText [ s.i ] == 0x3C) && (s.pText [ s.i + 4 ] == 0x49) && (((*(long*)(s.pText + s.i + 1) - 0x0049004D00440041L) | (*(long*)(s.pText + s.i + 5) - 0x00410044002D004EL) | (*(uint*)(s.pText + s.i + 9) - 0x00410054u)) == 0L) && s.TestTag ( 11u ) )
                {
                    s.i += 11;
                    bool bADMIN_DATA = false;
                    instance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml ( s , out bADMIN_DATA );
                    if ( bADMIN_DATA )
                    {
                        // 13 is '</ADMIN-DATA' (12 characters) plus '>'.
                        s.Require ( 13 );

                        // Closing
                        if ( ((*(uint*)(s.pText + s.i) - 0x002F003Cu) | (*(long*)(s.pText + s.i + 2) - 0x0049004D00440041L) | (*(long*)(s.pText + s.i + 6) - 0x00410044002D004EL) | (*(uint*)(s.pText + s.i + 10) - 0x00410054u)) != 0L )
                            s.ScanEnd ( "ADMIN-DATA" );
                        s.i += 12;
                        if ( s.pText [ s.i ] == 0x3E )
                            s.i += 1;
                        else
                            s.ScanEnd ();
                    }
                }

                s.ScanLimit += -1;
                s.SkipWS ();
                ++s.ScanLimit;
                s.Stack [ s.ScanLimit ] = "INTRODUCTION";
                // 14 is '<INTRODUCTION' (13 characters) plus one; three 64-bit reads cover the
                // twelve letters after '<'.
                s.Require ( 14 );

                // Single element
                if ( (s.pText [ s.i ] == 0x3C) && (s.pText [ s.i + 4 ] == 0x52) && (((*(long*)(s.pText + s.i + 1) - 0x00520054004E0049L) | (*(long*)(s.pText + s.i + 5) - 0x004300550044004FL) | (*(long*)(s.pText + s.i + 9) - 0x004E004F00490054L)) == 0L) && s.TestTag ( 13u ) )
                {
                    s.i += 13;
                    bool bDOCUMENTATION_BLOCK = false;
                    instance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml ( s , out bDOCUMENTATION_BLOCK );
                    if ( bDOCUMENTATION_BLOCK )
                    {
                        // 15 is '</INTRODUCTION' (14 characters) plus '>'.
                        s.Require ( 15 );

                        // Closing
                        if ( ((*(uint*)(s.pText + s.i) - 0x002F003Cu) | (*(long*)(s.pText + s.i + 2) - 0x00520054004E0049L) | (*(long*)(s.pText + s.i + 6) - 0x004300550044004FL) | (*(long*)(s.pText + s.i + 10) - 0x004E004F00490054L)) != 0L )
                            s.ScanEnd ( "INTRODUCTION" );
                        s.i += 14;
                        if ( s.pText [ s.i ] == 0x3E )
                            s.i += 1;
                        else
                            s.ScanEnd ();
                    }
                }

                s.ScanLimit += -1;
                s.SkipWS ();
                ++s.ScanLimit;
                s.Stack [ s.ScanLimit ] = "ANNOTATIONS";
                // 13 is '<ANNOTATIONS' (12 characters) plus one.
                s.Require ( 13 );

                // Single element
                if ( (s.pText [ s.i ] == 0x3C) && (s.pText [ s.i + 4 ] == 0x4F) && (((*(long*)(s.pText + s.i + 1) - 0x004F004E004E0041L) | (*(long*)(s.pText + s.i + 5) - 0x0049005400410054L) | (*(uint*)(s.pText + s.i + 9) - 0x004E004Fu) | (s.pText [ s.i + 11 ] - 0x53)) == 0L) && s.TestTag ( 12u ) )
                {
                    s.i += 12;
                    bool bANNOTATIONS = false;
                    instance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml ( s , out bANNOTATIONS );
                    if ( bANNOTATIONS )
                    {
                        // 14 is '</ANNOTATIONS' (13 characters) plus '>'.
                        s.Require ( 14 );

                        // Closing
                        if ( ((*(uint*)(s.pText + s.i) - 0x002F003Cu) | (*(long*)(s.pText + s.i + 2) - 0x004F004E004E0041L) | (*(long*)(s.pText + s.i + 6) - 0x0049005400410054L) | (*(uint*)(s.pText + s.i + 10) - 0x004E004Fu) | (s.pText [ s.i + 12 ] - 0x53)) != 0L )
                            s.ScanEnd ( "ANNOTATIONS" );
                        s.i += 13;
                        if ( s.pText [ s.i ] == 0x3E )
                            s.i += 1;
                        else
                            s.ScanEnd ();
                    }
                }

                s.ScanLimit += -1;
                s.SkipWS ();
                ++s.ScanLimit;
                s.Stack [ s.ScanLimit ] = "DATA-LENGTH-REQUEST";
                // 21 is '<DATA-LENGTH-REQUEST' (20 characters) plus one.
                s.Require ( 21 );

                // Single element
                if ( (s.pText [ s.i ] == 0x3C) && (s.pText [ s.i + 4 ] == 0x41) && (((*(long*)(s.pText + s.i + 1) - 0x0041005400410044L) | (*(long*)(s.pText + s.i + 5) - 0x004E0045004C002DL) | (*(long*)(s.pText + s.i + 9) - 0x002D004800540047L) | (*(long*)(s.pText + s.i + 13) - 0x0055005100450052L) | (*(uint*)(s.pText + s.i + 17) - 0x00530045u) | (s.pText [ s.i + 19 ] - 0x54)) == 0L) && s.TestTag ( 20u ) )
                {
                    s.i += 20;
                    bool bPOSITIVE_INTEGER = false;
                    instance.m_DATA_LENGTH_REQUEST = POSITIVE_INTEGER.FromXml ( s , out bPOSITIVE_INTEGER );
                    if ( bPOSITIVE_INTEGER )
                    {
                        // 22 is '</DATA-LENGTH-REQUEST' (21 characters) plus '>'.
                        s.Require ( 22 );

                        // Closing
                        if ( ((*(uint*)(s.pText + s.i) - 0x002F003Cu) | (*(long*)(s.pText + s.i + 2) - 0x0041005400410044L) | (*(long*)(s.pText + s.i + 6) - 0x004E0045004C002DL) | (*(long*)(s.pText + s.i + 10) - 0x002D004800540047L) | (*(long*)(s.pText + s.i + 14) - 0x0055005100450052L) | (*(uint*)(s.pText + s.i + 18) - 0x00530045u) | (s.pText [ s.i + 20 ] - 0x54)) != 0L )
                            s.ScanEnd ( "DATA-LENGTH-REQUEST" );
                        s.i += 21;
                        if ( s.pText [ s.i ] == 0x3E )
                            s.i += 1;
                        else
                            s.ScanEnd ();
                    }
                }

                s.ScanLimit += -1;
                s.SkipWS ();
                ++s.ScanLimit;
                s.Stack [ s.ScanLimit ] = "DATA-LENGTH-RESPONSE";
                // 22 is '<DATA-LENGTH-RESPONSE' (21 characters) plus one. The request and response
                // names share the characters up to 'DATA-LENGTH-RE', so the read at offset 13 is
                // what separates them.
                s.Require ( 22 );

                // Single element
                if ( (s.pText [ s.i ] == 0x3C) && (s.pText [ s.i + 4 ] == 0x41) && (((*(long*)(s.pText + s.i + 1) - 0x0041005400410044L) | (*(long*)(s.pText + s.i + 5) - 0x004E0045004C002DL) | (*(long*)(s.pText + s.i + 9) - 0x002D004800540047L) | (*(long*)(s.pText + s.i + 13) - 0x0050005300450052L) | (*(long*)(s.pText + s.i + 17) - 0x00450053004E004FL)) == 0L) && s.TestTag ( 21u ) )
                {
                    s.i += 21;
                    // A second flag variable is used, and the same POSITIVE_INTEGER reader fills
                    // the response field.
                    bool bPOSITIVE_INTEGER2 = false;
                    instance.m_DATA_LENGTH_RESPONSE = POSITIVE_INTEGER.FromXml ( s , out bPOSITIVE_INTEGER2 );
                    if ( bPOSITIVE_INTEGER2 )
                    {
                        // 23 is '</DATA-LENGTH-RESPONSE' (22 characters) plus '>'.
                        s.Require ( 23 );

                        // Closing
                        if ( ((*(uint*)(s.pText + s.i) - 0x002F003Cu) | (*(long*)(s.pText + s.i + 2) - 0x0041005400410044L) | (*(long*)(s.pText + s.i + 6) - 0x004E0045004C002DL) | (*(long*)(s.pText + s.i + 10) - 0x002D004800540047L) | (*(long*)(s.pText + s.i + 14) - 0x0050005300450052L) | (*(long*)(s.pText + s.i + 18) - 0x00450053004E004FL)) != 0L )
                            s.ScanEnd ( "DATA-LENGTH-RESPONSE" );
                        s.i += 22;
                        if ( s.pText [ s.i ] == 0x3E )
                            s.i += 1;
                        else
                            s.ScanEnd ();
                    }
                }

                s.ScanLimit += -1;
                s.SkipWS ();
                ++s.ScanLimit;
                s.Stack [ s.ScanLimit ] = "ROUTING-ACTIVATION-TYPE";
                // 25 is '<ROUTING-ACTIVATION-TYPE' (24 characters) plus one.
                s.Require ( 25 );

                // Single element
                if ( (s.pText [ s.i ] == 0x3C) && (s.pText [ s.i + 4 ] == 0x54) && (((*(long*)(s.pText + s.i + 1) - 0x00540055004F0052L) | (*(long*)(s.pText + s.i + 5) - 0x002D0047004E0049L) | (*(long*)(s.pText + s.i + 9) - 0x0049005400430041L) | (*(long*)(s.pText + s.i + 13) - 0x0049005400410056L) | (*(long*)(s.pText + s.i + 17) - 0x0054002D004E004FL) | (*(uint*)(s.pText + s.i + 21) - 0x00500059u) | (s.pText [ s.i + 23 ] - 0x45)) == 0L) && s.TestTag ( 24u ) )
                {
                    s.i += 24;
                    bool bNMTOKEN_STRING = false;
                    instance.m_ROUTING_ACTIVATION_TYPE = NMTOKEN_STRING.FromXml ( s , out bNMTOKEN_STRING );
                    if ( bNMTOKEN_STRING )
                    {
                        // 26 is '</ROUTING-ACTIVATION-TYPE' (25 characters) plus '>'.
                        s.Require ( 26 );

                        // Closing
                        if ( ((*(uint*)(s.pText + s.i) - 0x002F003Cu) | (*(long*)(s.pText + s.i + 2) - 0x00540055004F0052L) | (*(long*)(s.pText + s.i + 6) - 0x002D0047004E0049L) | (*(long*)(s.pText + s.i + 10) - 0x0049005400430041L) | (*(long*)(s.pText + s.i + 14) - 0x0049005400410056L) | (*(long*)(s.pText + s.i + 18) - 0x0054002D004E004FL) | (*(uint*)(s.pText + s.i + 22) - 0x00500059u) | (s.pText [ s.i + 24 ] - 0x45)) != 0L )
                            s.ScanEnd ( "ROUTING-ACTIVATION-TYPE" );
                        s.i += 25;
                        if ( s.pText [ s.i ] == 0x3E )
                            s.i += 1;
                        else
                            s.ScanEnd ();
                    }
                }

                // Pops the last child and skips whitespace, leaving i at this element's closing
                // tag for the caller to verify.
                s.ScanLimit += -1;
                s.SkipWS ();
            }
            else
            {
                // When no content follows the start tag, only whitespace is skipped and no child
                // is read, so every child field stays null.
                s.SkipWS ();
            }

            // The instance is returned with whatever was found. Inherited fields that no element
            // set, such as LONG-NAME or DESC, remain null.
            return instance;
        }
    }
}
