/*
 * Serializes and parses a reference element with a required enum attribute DEST, the optional
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml and FromXml are the
 * public entry points. Each runs ModelGuard.Check and then hands off to __ToXml or __FromXml,
 * which enclosing writers and parsers call directly. __FromXml reads the attributes that follow
 * the element name, then the text content, and returns bScanEndTag so the caller knows whether a
 * closing tag still has to be handled.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF;
using global::System;
using global::System.Collections.Generic;
using global::ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF : ARRefBase
    {
        /// <summary>
        /// After any successful parse this is set, because a missing DEST throws. When written, it
        /// is cast to int and used as an index into
        /// EnumStrings.APPLICATION_DATA_TYPE__SUBTYPES_ENUM_ToString.
        /// </summary>
        protected APPLICATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. It stays null when the parser finds no content to read, and a null value
        /// is written back as empty content.
        /// </summary>
        protected string m_Value;

        public APPLICATION_DATA_TYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Adds a CRLF after the element, which __ToXml leaves out, so enclosing writers that call
        /// __ToXml directly get no trailing line break.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            ModelGuard.Check();
            __ToXml( sbXml, sTag, sType );
            sbXml.Write( '\r', '\n' );
        }

        internal void __ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Reserves space before writing: fixed counts for the tag, attribute names and
            // punctuation, plus eight per character of each non-null attribute. For example, sTag
            // "X" with a 3-character S and everything else null gives 5+1+8+31+5+24+5+8+19+9+50+12
            // = 177.
            sbXml.EstimateCapacity( (uint)( 5 + sTag.Length + 8 + 31
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 50 + 12 )
                );
            sbXml.Write( '<' ); sbXml.Write( sTag );
            // An xsi:type naming this type is added only when the caller's sType differs from this
            // class's type name. A matching sType writes none.
            if ( sType != "OBD-MONITOR-SERVICE-NEEDSAPPLICATION-DATA-TYPE-REF" ) { sbXml.Write( " xsi:type=\"OBD-MONITOR-SERVICE-NEEDSAPPLICATION-DATA-TYPE-REF\"" ); }
            // DEST is always written. A value that fails the < 7 bound writes an empty DEST value
            // instead of indexing the table.
            sbXml.Write( " DEST=\"" ); if ( (int)m_DEST < 7 ) sbXml.WriteToken( EnumStrings.APPLICATION_DATA_TYPE__SUBTYPES_ENUM_ToString[ (int)m_DEST ] ); sbXml.Write( '"' );
            if ( m_S != null ) { sbXml.Write( " S=\"" ); sbXml.XmlAttr( m_S ); sbXml.Write( '"' ); }
            if ( m_T != null ) { sbXml.Write( " T=\"" ); sbXml.XmlAttr( m_T ); sbXml.Write( '"' ); }
            if ( m_BASE != null ) { sbXml.Write( " BASE=\"" ); sbXml.XmlAttr( m_BASE ); sbXml.Write( '"' ); }
            if ( m_BLUEPRINT_VALUE != null ) { sbXml.Write( " BLUEPRINT-VALUE=\"" ); sbXml.XmlAttr( m_BLUEPRINT_VALUE ); sbXml.Write( '"' ); }
            if ( m_INDEX != null ) { sbXml.Write( " INDEX=\"" ); sbXml.XmlAttr( m_INDEX ); sbXml.Write( '"' ); }
            sbXml.Write( '>' );
            // Text goes through the same XmlAttr routine as attribute values. With a null Value,
            // nothing is written between '>' and the end tag.
            if ( m_Value != null ) sbXml.XmlAttr( m_Value );
            sbXml.WriteEndTag( sTag );
        }

        /// <summary>
        /// The scanner is opened for a root named APPLICATION-DATA-TYPE-REF, and the bScanEndTag
        /// result is discarded.
        /// </summary>
        public static OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF FromXml( string sXml )
        {
            ModelGuard.Check();
            using ( XmlScanner scanner = new XmlScanner( sXml, "APPLICATION-DATA-TYPE-REF", false ) )
            {
                return __FromXml( scanner, out _ );
            }
        }

        internal static unsafe OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF __FromXml( XmlScanner s, out bool bScanEndTag )
        {
            OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF This = new OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF();
            // Each flag rejects a second occurrence of its attribute. The DEST flag is also
            // checked after the loop to require that attribute.
            bool _DEST_bDef = false;
            bool _S_bDef = false;
            bool _T_bDef = false;
            bool _BASE_bDef = false;
            bool _BLUEPRINT_VALUE_bDef = false;
            bool _INDEX_bDef = false;
            for ( ;; )
            {
                // Sixteen characters of lookahead cover the longest test, BLUEPRINT-VALUE=, which
                // is sixteen characters, so every comparison below has the characters it reads.
                s.SkipWs(); s.EnsureLookahead( 16 );
                char* p = s.pText + s.n_Pos;
                // Each test checks one character first, then compares several characters at once
                // through long or uint pointer reads. CurrentAttribute records which attribute is
                // being tried at that moment.
                s.CurrentAttribute = "DEST";
                // "DEST="
                if ( p[ 1 ] == 'E' && *( long* )p == 0x0054005300450044L && p[ 4 ] == '=' )
                {
                    // The cursor moves past the name and '=' before the duplicate check, so
                    // ErrorPosition points just after the repeated name.
                    s.n_Pos += 5; if ( _DEST_bDef ) throw new XmlScanException( Error.AttributeDuplicate, "DEST", s.ErrorPosition );
                    // LookupAttribute is given the same string table the writer indexes, and its
                    // result is cast straight to the enum.
                    This.m_DEST = (APPLICATION_DATA_TYPE__SUBTYPES_ENUM)s.LookupAttribute( EnumStrings.APPLICATION_DATA_TYPE__SUBTYPES_ENUM_ToString ); _DEST_bDef = true; continue;
                }
                s.CurrentAttribute = "S";
                // "S="
                if ( *( uint* )p == 0x003D0053u )
                {
                    s.n_Pos += 2; if ( _S_bDef ) throw new XmlScanException( Error.AttributeDuplicate, "S", s.ErrorPosition );
                    This.m_S = s.ReadAttributeValue(); _S_bDef = true; continue;
                }
                s.CurrentAttribute = "T";
                // "T="
                if ( *( uint* )p == 0x003D0054u )
                {
                    s.n_Pos += 2; if ( _T_bDef ) throw new XmlScanException( Error.AttributeDuplicate, "T", s.ErrorPosition );
                    This.m_T = s.ReadAttributeValue(); _T_bDef = true; continue;
                }
                s.CurrentAttribute = "BASE";
                // "BASE="
                if ( p[ 1 ] == 'A' && *( long* )p == 0x0045005300410042L && p[ 4 ] == '=' )
                {
                    s.n_Pos += 5; if ( _BASE_bDef ) throw new XmlScanException( Error.AttributeDuplicate, "BASE", s.ErrorPosition );
                    This.m_BASE = s.ReadAttributeValue(); _BASE_bDef = true; continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // "BLUEPRINT-VALUE="
                if ( p[ 1 ] == 'L'
                    && *( long* )p == 0x00450055004C0042L
                    && *( long* )( p + 4 ) == 0x004E004900520050L
                    && *( long* )( p + 8 ) == 0x00410056002D0054L
                    && *( long* )( p + 12 ) == 0x003D00450055004CL )
                {
                    s.n_Pos += 16; if ( _BLUEPRINT_VALUE_bDef ) throw new XmlScanException( Error.AttributeDuplicate, "BLUEPRINT-VALUE", s.ErrorPosition );
                    This.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); _BLUEPRINT_VALUE_bDef = true; continue;
                }
                s.CurrentAttribute = "INDEX";
                // "INDEX="
                if ( p[ 1 ] == 'N' && *( long* )p == 0x00450044004E0049L && *( uint* )( p + 4 ) == 0x003D0058u )
                {
                    s.n_Pos += 6; if ( _INDEX_bDef ) throw new XmlScanException( Error.AttributeDuplicate, "INDEX", s.ErrorPosition );
                    This.m_INDEX = s.ReadAttributeValue(); _INDEX_bDef = true; continue;
                }
                // Only '>' or '/>' ends the attribute list. Any other unrecognized attribute is
                // skipped and its value is dropped.
                if ( p[ 0 ] == '>' || p[ 0 ] == '/' && p[ 1 ] == '>' ) break;
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            // DEST is the only required attribute. The error names the element, not the attribute.
            if ( _DEST_bDef == false ) throw new XmlScanException( Error.AttributeMissing, "OBD-MONITOR-SERVICE-NEEDSAPPLICATION-DATA-TYPE-REF", s.ErrorPosition );
            // A '>' means content follows. Otherwise ParseValueTagUsingEndDelim decides, and a
            // false result leaves m_Value null.
            bScanEndTag = true; if ( s.pText[ s.n_Pos ] == '>' ) s.n_Pos++; else bScanEndTag = s.ParseValueTagUsingEndDelim();
            // The value is the leading text joined with the text up to the end tag. The closing
            // tag is then dealt with by a caller that sees bScanEndTag true, as the list parsers
            // below do for their children.
            if ( bScanEndTag ) { string _BaseValue_ = s.ReadLeadingText(); This.m_Value = string.Concat( _BaseValue_, s.ReadTextUntilEndTag() ); s.SkipWs(); } else s.SkipWs();
            return This;
        }
    }
}
