/*
 * Writes and reads the DATA-ELEMENT-REF element and its DATA-ELEMENT-REFS container as XML text.
 * Writing goes from ToXml to WriteXml, which appends the start tag, attributes, text and end tag
 * to a shared XmlStreamWriter; the container writes each non-null child the same way. Reading goes
 * from FromXml to ScanXml on a pointer-based XmlStreamScanner whose cursor iInputText both levels
 * advance in turn. The container matches each child start tag with packed character compares,
 * hands the cursor to the element's ScanXml just after the tag name, then checks the matching end
 * tag. Each ScanXml starts with the cursor just past its tag name and ends after trailing
 * whitespace.
 */
using ValreRex.Xml.Dialects.File_META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;

using Helper = ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Element with a required enum DEST, optional string attributes S, T, BASE, BLUEPRINT-VALUE
    /// and INDEX held in inherited fields, and the element text in Value.
    /// </summary>
    public class META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Always written, and required when scanned; its int value indexes the name table
        /// EnumStrings.VARIABLE_DATA_PROTOTYPE__SUBTYPES.
        /// </summary>
        protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Stays null when the scan reports no content after the start tag; otherwise it is set
        /// from concatenated text and is non-null.
        /// </summary>
        protected System.String m_Value;

        public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }

        public System.String Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Writes the element, then CRLF after its end tag.
        /// </summary>
        public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            RuntimeCheck.Verify();
            WriteXml( sbXml, sTag, sType );
            sbXml.Append( '\r', '\n' );
        }

        /// <summary>
        /// Writes without the trailing CRLF; sTag is the element name to emit, and sType is
        /// compared with this type's own name to decide on xsi:type.
        /// </summary>
        internal void WriteXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Capacity hint reserved before writing: fixed overheads for the tag and each
            // attribute name, plus 8 per character of each non-null string attribute. With sTag
            // DATA-ELEMENT-REF (16 chars) and no optional attributes this gives 161; an S of 3
            // chars adds 24, giving 185.
            int iSize = 5 + sTag.Length + 8 + 23
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 51 + 12;
            sbXml.EnsureSize(unchecked((uint)iSize));

            sbXml.Append( '<' );
            sbXml.Append( sTag );
            // A caller passing any other expected type gets an xsi:type attribute naming this
            // type; the container passes this exact name, so its children carry no xsi:type.
            if ( sType != "META-DATA-ITEM-SETDATA-ELEMENT-REFSDATA-ELEMENT-REF" )
            {
                sbXml.Append( " xsi:type=\"META-DATA-ITEM-SETDATA-ELEMENT-REFSDATA-ELEMENT-REF\"" );
            }
            // DEST is always emitted, matching the scanner's rule that it must be present.
            sbXml.Append(" DEST=\"" );
            unchecked
            {
                // Only int values below 1 are looked up in the name table; any other value leaves
                // the attribute as DEST="".
                if ( (int)m_DEST < 1 )
                {
                    sbXml.AppendRaw(EnumStrings.VARIABLE_DATA_PROTOTYPE__SUBTYPES[(int)m_DEST]);
                }
            }

            sbXml.Append( '"' );
            // Optional attributes are written only when non-null, escaped, in the fixed order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX.
            if ( m_S != null )
            {
                sbXml.Append( " S=\"" );
                sbXml.AppendEscaped(m_S);
                sbXml.Append( '"' );
            }
            if ( m_T != null )
            {
                sbXml.Append( " T=\"" );
                sbXml.AppendEscaped( m_T );
                sbXml.Append( '"' );
            }

            if ( m_BASE != null )
            {
                sbXml.Append( " BASE=\"" );
                sbXml.AppendEscaped( m_BASE );
                sbXml.Append( '"' );
            }
            if ( m_BLUEPRINT_VALUE != null )
            {
                sbXml.Append( " BLUEPRINT-VALUE=\"" );
                sbXml.AppendEscaped( m_BLUEPRINT_VALUE );
                sbXml.Append( '"' );
            }

            if ( m_INDEX != null )
            {
                sbXml.Append( " INDEX=\"" );
                sbXml.AppendEscaped( m_INDEX );
                sbXml.Append( '"' );
            }
            sbXml.Append( '>' );

            // Text is escaped; a null Value writes nothing between the start tag and AppendEndTag.
            if ( m_Value != null ) sbXml.AppendEscaped( m_Value );
            sbXml.AppendEndTag( sTag );
        }
        /// <summary>
        /// Parses a standalone string: the scanner is created with the expected root name
        /// DATA-ELEMENT-REF and disposed by the using block, and the end-tag flag is discarded.
        /// </summary>
        public static META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF FromXml( string sXml )
        {
            RuntimeCheck.Verify();

            using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "DATA-ELEMENT-REF", false ) )
            {
                bool bDummy;
                return ScanXml( s, out bDummy );
            }
        }

        /// <summary>
        /// Reads attributes from the cursor, which must sit just after the tag name, then optional
        /// text, into a new instance. bScanEndTag reports whether the start tag ended with a plain
        /// '&gt;' or ScanStartTagEnd returned true.
        /// </summary>
        internal static unsafe META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF ScanXml( global::Native.XmlStreamScanner s, out bool bScanEndTag )
        {
            META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF data = new META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF();
            // One flag per attribute, so a repeated attribute throws
            // ErrorAttributeAppearsMoreThanOnceInTag.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            unchecked
            {
                while ( true )
                {
                    s.SkipWS();
                    // Makes 16 chars readable from the cursor, enough for the longest probe,
                    // BLUEPRINT-VALUE= (15 name chars plus '=').
                    s.EnsureCapacity( 4 + 12 );

                    // Each probe first stores the name it tests in sCurrentAttribute; it is reset
                    // to null once the loop ends.
                    s.sCurrentAttribute = "DEST";

                    // Checks the second char first, then subtracts the four chars D, E, S, T
                    // packed into a long (first char in the low 16 bits) and ORs in the fifth char
                    // minus '='. The result is zero only when the text is exactly DEST=; a space
                    // before '=' fails every probe and falls through to SkipAttribute.
                    if ( ( *( ushort* )( s.pInputText + s.iInputText + 1u ) == 'E'
                        && ( ( *( long* )( s.pInputText + s.iInputText ) - ( ( ( long )'T' << 48 ) | ( ( long )'S' << 32 ) | ( ( long )'E' << 16 ) | 'D' ) )
                            | ( long )( uint )( *( ushort* )( s.pInputText + s.iInputText + 4u ) - '=' ) ) == 0 ) )
                    {
                        // Skips the 5 chars of DEST= so ReadEnumAttribute starts at the quoted
                        // value.
                        s.iInputText += 5;

                        if ( bDEST ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.ErrorAttributeAppearsMoreThanOnceInTag, "DEST", s.iLine );
                        // The value is matched against the enum name table, and the returned index
                        // is cast to the enum.
                        data.m_DEST = ( VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM )s.ReadEnumAttribute( EnumStrings.VARIABLE_DATA_PROTOTYPE__SUBTYPES );
                        bDEST = true;
                        continue;
                    }

                    s.sCurrentAttribute = "S";

                    // S and '=' are compared as one uint, so a longer name starting with S fails
                    // on its second char.
                    if ( *( uint* )( s.pInputText + s.iInputText ) == ( uint )'S' + ( uint )( ( uint )'=' << 16 ) )
                    {
                        s.iInputText += 2;

                        if ( bS ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.ErrorAttributeAppearsMoreThanOnceInTag, "S", s.iLine );
                        data.m_S = s.ReadAttributeValue();
                        bS = true;
                        continue;
                    }

                    s.sCurrentAttribute = "T";

                    if ( *( uint* )( s.pInputText + s.iInputText ) == ( uint )'T' + ( uint )( ( uint )'=' << 16 ) )
                    {
                        s.iInputText += 2;

                        if ( bT ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.ErrorAttributeAppearsMoreThanOnceInTag, "T", s.iLine );
                        data.m_T = s.ReadAttributeValue();
                        bT = true;
                        continue;
                    }

                    s.sCurrentAttribute = "BASE";

                    // Same scheme as DEST: B, A, S, E in one long, plus '=' as the fifth char.
                    if ( ( *( ushort* )( s.pInputText + s.iInputText + 1u ) == 'A'
                        && ( ( *( long* )( s.pInputText + s.iInputText ) - ( ( ( long )'E' << 48 ) | ( ( long )'S' << 32 ) | ( ( long )'A' << 16 ) | 'B' ) )
                            | ( long )( uint )( *( ushort* )( s.pInputText + s.iInputText + 4u ) - '=' ) ) == 0 ) )
                    {
                        s.iInputText += 5;

                        if ( bBASE ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.ErrorAttributeAppearsMoreThanOnceInTag, "BASE", s.iLine );
                        data.m_BASE = s.ReadAttributeValue();
                        bBASE = true;
                        continue;
                    }

                    s.sCurrentAttribute = "BLUEPRINT-VALUE";

                    // Four longs read at offsets 0, 4, 8 and 12 cover the 16 chars
                    // BLUEPRINT-VALUE=; the OR of their differences is zero only on an exact
                    // match.
                    if ( ( *( ushort* )( s.pInputText + s.iInputText + 1u ) == 'L'
                        && ( ( *( long* )( s.pInputText + s.iInputText ) - ( ( ( long )'E' << 48 ) | ( ( long )'U' << 32 ) | ( ( long )'L' << 16 ) | 'B' ) )
                            | ( *( long* )( s.pInputText + s.iInputText + 4u ) - ( ( ( long )'N' << 48 ) | ( ( long )'I' << 32 ) | ( ( long )'R' << 16 ) | 'P' ) )
                            | ( *( long* )( s.pInputText + s.iInputText + 8u ) - ( ( ( long )'A' << 48 ) | ( ( long )'V' << 32 ) | ( ( long )'-' << 16 ) | 'T' ) )
                            | ( *( long* )( s.pInputText + s.iInputText + 12u ) - ( ( ( long )'=' << 48 ) | ( ( long )'E' << 32 ) | ( ( long )'U' << 16 ) | 'L' ) ) ) == 0 ) )
                    {
                        // 16 is the 15 name chars plus '='.
                        s.iInputText += 16;

                        if ( bBLUEPRINT_VALUE ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.ErrorAttributeAppearsMoreThanOnceInTag, "BLUEPRINT-VALUE", s.iLine );
                        data.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                        bBLUEPRINT_VALUE = true;
                        continue;
                    }

                    s.sCurrentAttribute = "INDEX";

                    // I, N, D, E in one long, then X and '=' as one uint at offset 4.
                    if ( ( *( ushort* )( s.pInputText + s.iInputText + 1u ) == 'N'
                        && ( ( *( long* )( s.pInputText + s.iInputText ) - ( ( ( long )'E' << 48 ) | ( ( long )'D' << 32 ) | ( ( long )'N' << 16 ) | 'I' ) )
                            | ( long )( *( uint* )( s.pInputText + s.iInputText + 4u ) - ( ( ( uint )'=' << 16 ) | 'X' ) ) ) == 0 ) )
                    {
                        // Skips INDEX=, which is 6 chars.
                        s.iInputText += 6;

                        if ( bINDEX ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.ErrorAttributeAppearsMoreThanOnceInTag, "INDEX", s.iLine );
                        data.m_INDEX = s.ReadAttributeValue();
                        bINDEX = true;
                        continue;
                    }

                    // Only '>' or '/>' ends the attribute list; any other text not matched above
                    // is handled as an unknown attribute.
                    if ( *( ushort* )( s.pInputText + s.iInputText ) == '>'
                     || ( *( ushort* )( s.pInputText + s.iInputText ) == '/' && *( ushort* )( s.pInputText + s.iInputText + 1u ) == '>' ) )
                    {
                        break;
                    }

                    // Skips an unrecognised attribute; the loop then probes again from the next
                    // one.
                    s.SkipAttribute();
                }
                s.sCurrentAttribute = null;

                // DEST is mandatory; its absence throws ErrorTagHasMissingAttribute with this
                // type's name and the current line.
                if ( !bDEST ) throw new Xml.Helper.XmlScanException( Xml.Helper.Error.ErrorTagHasMissingAttribute, "META-DATA-ITEM-SETDATA-ELEMENT-REFSDATA-ELEMENT-REF", s.iLine );
            }

            bScanEndTag = true;

            // A plain '>' means content follows; otherwise the cursor is at '/>' and
            // ScanStartTagEnd's result becomes bScanEndTag.
            if ( *( ushort* )( s.pInputText + s.iInputText ) == '>' )
            {
                s.iInputText += 1;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if ( bScanEndTag )
            {
                string sText = s.ReadText();
                // The two reads are joined into Value; string concatenation treats null as empty,
                // so Value is non-null on this path.
                data.m_Value = sText + s.ReadTextAndEndTag();
                s.SkipWS();
            }
            else
            {
                s.SkipWS();
            }

            return data;
        }

        public META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF()
        {

        }
    }

    public partial class META_DATA_ITEM_SETDATA_ELEMENT_REFS
    {
        /// <summary>
        /// Children in document order; null when none were scanned, because the list is created on
        /// the first child.
        /// </summary>
        protected List<META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF> m_DATA_ELEMENT_REF;

        public List<META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF> DATA_ELEMENT_REF
        {
            get
            {
                return m_DATA_ELEMENT_REF;
            }
            set
            {
                this.m_DATA_ELEMENT_REF = value;
            }
        }

        /// <summary>
        /// Writes the container and its children, then CRLF.
        /// </summary>
        public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            RuntimeCheck.Verify();
            WriteXml( sbXml, sTag );
            sbXml.Append( '\r', '\n' );
        }

        internal void WriteXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            // Reserves room only for the start tag; each child reserves its own space in its
            // WriteXml.
            int iSize = 5 + sTag.Length;
            sbXml.EnsureSize(unchecked((uint)iSize));

            sbXml.Append( '<' );
            sbXml.Append( sTag );
            sbXml.Append( '>', '\r', '\n' );
            // A null list writes an empty container, and null entries are skipped.
            if ( m_DATA_ELEMENT_REF != null )
            {
                foreach ( META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF elem in m_DATA_ELEMENT_REF )
                {
                    // Children are written under the tag DATA-ELEMENT-REF with their own type name
                    // as sType, so no xsi:type is added.
                    if ( elem != null ) elem.ToXml( sbXml, "DATA-ELEMENT-REF", "META-DATA-ITEM-SETDATA-ELEMENT-REFSDATA-ELEMENT-REF" );
                }
            }

            sbXml.AppendEndTag( sTag );
        }

        /// <summary>
        /// Parses a standalone string whose root is DATA-ELEMENT-REFS.
        /// </summary>
        public static META_DATA_ITEM_SETDATA_ELEMENT_REFS FromXml( string sXml )
        {
            RuntimeCheck.Verify();

            using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "DATA-ELEMENT-REFS", false ) )
            {
                bool bDummy;
                return ScanXml( s, out bDummy );
            }
        }

        /// <summary>
        /// Expects the cursor just after the container's tag name; this container reads no
        /// attributes of its own.
        /// </summary>
        internal static unsafe META_DATA_ITEM_SETDATA_ELEMENT_REFS ScanXml( global::Native.XmlStreamScanner s, out bool bScanEndTag )
        {
            META_DATA_ITEM_SETDATA_ELEMENT_REFS data = new META_DATA_ITEM_SETDATA_ELEMENT_REFS();

            bScanEndTag = true;

            if ( *( ushort* )( s.pInputText + s.iInputText ) == '>' )
            {
                s.iInputText += 1;
            }
            else
            {
                // When the next char is not '>', ScanComplexStartTagEnd decides whether children
                // and an end tag follow.
                bScanEndTag = s.ScanComplexStartTagEnd();
            }

            if ( bScanEndTag )
            {
                // Pushes the expected child name onto the scanner's tag-name stack; it is popped
                // again after the loop.
                s.iTagDepth++;
                s.asTagNames[s.iTagDepth] = "DATA-ELEMENT-REF";
                while ( true )
                {
                    s.SkipWS();
                    // 18 chars: '<', the 16-char name DATA-ELEMENT-REF, and the char after it that
                    // IsEndOfTagName checks.
                    s.EnsureCapacity( 2 + 16 );

                    // Matches '<DATA-ELEMENT-REF' by testing '<' and 'D' first, then four longs
                    // from offset 1 covering the 16 name chars; IsEndOfTagName(17) rejects longer
                    // names such as DATA-ELEMENT-REFS. Any other content, including the
                    // container's own end tag, ends the loop.
                    if (*(ushort*)(s.pInputText + s.iInputText) != '<'
                        || *(ushort*)(s.pInputText + s.iInputText + 1u) != 'D'
                        || ((*(long*)(s.pInputText + s.iInputText + 1u) - (((long)'A' << 48) | ((long)'T' << 32) | ((long)'A' << 16) | 'D'))
                            | (*(long*)(s.pInputText + s.iInputText + 5u) - (((long)'E' << 48) | ((long)'L' << 32) | ((long)'E' << 16) | '-'))
                            | (*(long*)(s.pInputText + s.iInputText + 9u) - (((long)'T' << 48) | ((long)'N' << 32) | ((long)'E' << 16) | 'M'))
                            | (*(long*)(s.pInputText + s.iInputText + 13u) - (((long)'F' << 48) | ((long)'E' << 32) | ((long)'R' << 16) | '-'))) != 0L
                        || !s.IsEndOfTagName(17u))
                    {
                        break;
                    }
                    else
                    {
                        // Moves past '<' and the name (1 + 16 = 17 chars), so the child's ScanXml
                        // starts at its attributes.
                        s.iInputText += (2 + 15);

                        if (data.m_DATA_ELEMENT_REF == null) data.m_DATA_ELEMENT_REF = new List<META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF>();
                        bool bElementEndTag;
                        // The child consumes its attributes and text; bElementEndTag says whether
                        // a closing tag must now follow.
                        data.m_DATA_ELEMENT_REF.Add(META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF.ScanXml(s, out bElementEndTag));
                        if (bElementEndTag)
                        {
                            // 19 chars: '</', the 16-char name, and one more for the '>' check.
                            s.EnsureCapacity(2 + 16 + 1);
                            // '<' and '/' as one uint, then four longs from offset 2 for the name;
                            // any difference throws through ThrowUnexpectedEndTag.
                            if (((long)(*(uint*)(s.pInputText + s.iInputText) - (((uint)'/' << 16) | '<'))
                                    | (*(long*)(s.pInputText + s.iInputText + 2u) - (((long)'A' << 48) | ((long)'T' << 32) | ((long)'A' << 16) | 'D'))
                                    | (*(long*)(s.pInputText + s.iInputText + 6u) - (((long)'E' << 48) | ((long)'L' << 32) | ((long)'E' << 16) | '-'))
                                    | (*(long*)(s.pInputText + s.iInputText + 10u) - (((long)'T' << 48) | ((long)'N' << 32) | ((long)'E' << 16) | 'M'))
                                    | (*(long*)(s.pInputText + s.iInputText + 14u) - (((long)'F' << 48) | ((long)'E' << 32) | ((long)'R' << 16) | '-'))) != 0L)
                            {
                                s.ThrowUnexpectedEndTag("DATA-ELEMENT-REF");
                            }

                            // Skips '</' plus the 16-char name.
                            s.iInputText += (2 + 16);

                            // A '>' right after the name is consumed directly; otherwise
                            // SkipEndTagRest deals with the rest of the end tag.
                            if (*(ushort*)(s.pInputText + s.iInputText) == '>')
                            {
                                s.iInputText += 1;
                            }
                            else
                            {
                                s.SkipEndTagRest();
                            }
                        }
                    }
                }

                // Releases spare list capacity once all children are read.
                if ( data.m_DATA_ELEMENT_REF != null ) data.m_DATA_ELEMENT_REF.TrimExcess();
                // Pops the child name pushed before the loop.
                s.iTagDepth--;
                s.SkipWS();
            }
            else
            {
                s.SkipWS();
            }

            return data;
        }

        public META_DATA_ITEM_SETDATA_ELEMENT_REFS()
        {

        }
    }
}
