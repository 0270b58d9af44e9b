/*
 * Writes and reads one ACL-ROLE XML element through ACL_ROLE, which adds four child fields to
 * those it inherits from ARATPBluePrint. ToXml writes the opening tag with its optional S, T and
 * UUID attributes, then each non-null child in a fixed order, then the closing tag. FromXml reads
 * straight from the scanner's character buffer. It takes attributes in any order, then tries each
 * child tag once, in the same fixed order, so output from ToXml reads back with the same fields
 * set. The scanner's ItemLevel_set and ItemLevels are shared with every child FromXml call, so
 * they must be raised and lowered in pairs around each child.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_ROLE;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Fields such as m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY,
    /// m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS and m_SHORT_NAME_PATTERN are used below but not
    /// declared in this non-partial class, so they come from ARATPBluePrint or its bases; this
    /// class adds only the four fields that follow.
    /// </summary>
    public class ACL_ROLE
    : ARATPBluePrint
    {
        /// <summary>
        /// A null field means the child is absent: ToXmlNoPreSave skips it, and FromXml leaves it
        /// null unless the matching tag is found, so absence survives a write followed by a read.
        /// </summary>
        protected ACL_ROLESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected ACL_ROLEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        /// <summary>
        /// Written and read last among the children, after SHORT-NAME-PATTERN, so it is the final
        /// optional block in FromXml.
        /// </summary>
        protected URI_STRING m_LDAP_URL;

        /// <summary>
        /// Вернуть ссылку на член class-а ACL_ROLE SHORT_NAME_FRAGMENTS типа ACL_ROLESHORT_NAME_FRAGMENTS
        /// Задать указанное значение в член class-а SHORT_NAME_FRAGMENTS типа ACL_ROLESHORT_NAME_FRAGMENTS
        /// </summary>
        public ACL_ROLESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { this.m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Вернуть ссылку на член class-а ACL_ROLE VARIATION_POINT типа VARIATION_POINT
        /// Задать указанное значение в член class-а VARIATION_POINT типа VARIATION_POINT
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Вернуть ссылку на член class-а ACL_ROLE BLUEPRINT_POLICYS типа ACL_ROLEBLUEPRINT_POLICYS
        /// Задать указанное значение в член class-а BLUEPRINT_POLICYS типа ACL_ROLEBLUEPRINT_POLICYS
        /// </summary>
        public ACL_ROLEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get { return m_BLUEPRINT_POLICYS; }
            set { this.m_BLUEPRINT_POLICYS = value; }
        }

        /// <summary>
        /// Вернуть ссылку на член class-а ACL_ROLE LDAP_URL типа URI_STRING
        /// Задать указанное значение в член class-а LDAP_URL типа URI_STRING
        /// </summary>
        public URI_STRING LDAP_URL
        {
            get { return m_LDAP_URL; }
            set { this.m_LDAP_URL = value; }
        }

        /// <summary>
        /// Сохранить элемент ACL_ROLE в поток XML
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // require() runs here and not in ToXmlNoPreSave, so an internal caller that goes
            // straight to ToXmlNoPreSave skips it; that method's summary puts the matching duty on
            // its caller.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXmlNoPreSave( sbXml, sTag, sType );
            // Only this public entry appends the line break, so an element written by calling
            // ToXmlNoPreSave directly gets no trailing CR LF from it.
            sbXml.AddTail( '\r', '\n' );
        }

        /// <summary>
        /// Сохранить элемент ACL_ROLE в поток XML
        /// this.PreSaveCheck() должно быть уже вызвано!
        /// </summary>
        internal void ToXmlNoPreSave( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Участок точного построения строки.
            int  iLength = 5 + sTag.Length + 5 + ( ( m_S == null ) ? 0 : ( m_S.Length * 8 ) ) + 5 + ( ( m_T == null ) ? 0 : ( m_T.Length * 8 ) ) + 8 + ( ( m_UUID == null ) ? 0 : ( m_UUID.Length * 8 ) ) + 8 + 8 + 4    ;
            // The size given to Open counts only the opening tag: fixed constants, the tag length,
            // and eight per char of each present attribute value; children are not counted.
            // Example: sTag "ACL-ROLE" (8 chars), S and T null, UUID of 36 chars gives
            // 5+8+5+0+5+0+8+288+8+8+4 = 339.
            sbXml.Open( (uint) iLength );

            {
                // Открывающий тег.
                sbXml.AddTail( '<' );
                sbXml.AddTail( sTag );
                // xsi:type is written only when the caller's expected type differs: a parent
                // passing "ACL-ROLE" as sType gets a bare tag, and any other sType adds the
                // attribute naming ACL-ROLE.
                if ( sType != "ACL-ROLE" ) { sbXml.AddTail( " xsi:type=\"ACL-ROLE\"" ); }
                // Each attribute appears only when its field is non-null, and its value is
                // appended exactly as stored.
                if ( m_S != null ) { sbXml.AddTail( " S=\"" ); sbXml.AddTail( m_S ); sbXml.AddTail( '\"' ); }
                if ( m_T != null ) { sbXml.AddTail( " T=\"" ); sbXml.AddTail( m_T ); sbXml.AddTail( '\"' ); }
                if ( m_UUID != null ) { sbXml.AddTail( " UUID=\"" ); sbXml.AddTail( m_UUID ); sbXml.AddTail( '\"' ); }
                // The opening tag always gets a separate closing tag later, even when no child is
                // written; no self-closing form is produced.
                sbXml.AddTail( '>', '\r', '\n' );

                // Записываем субэлементы.
                if ( m_SHORT_NAME != null ) { m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" ); }
                // The two-argument ToXml overload, also used for ANNOTATIONS and
                // BLUEPRINT-POLICYS, takes no type name.
                if ( m_SHORT_NAME_FRAGMENTS != null ) { m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" ); }
                if ( m_LONG_NAME != null ) { m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" ); }
                if ( m_DESC != null ) { m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" ); }
                if ( m_CATEGORY != null ) { m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" ); }
                if ( m_ADMIN_DATA != null ) { m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" ); }
                if ( m_INTRODUCTION != null ) { m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" ); }
                if ( m_ANNOTATIONS != null ) { m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" ); }
                if ( m_VARIATION_POINT != null ) { m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" ); }
                if ( m_BLUEPRINT_POLICYS != null ) { m_BLUEPRINT_POLICYS.ToXml( sbXml, "BLUEPRINT-POLICYS" ); }
                if ( m_SHORT_NAME_PATTERN != null ) { m_SHORT_NAME_PATTERN.ToXml( sbXml, "SHORT-NAME-PATTERN", "STRING" ); }
                if ( m_LDAP_URL != null ) { m_LDAP_URL.ToXml( sbXml, "LDAP-URL", "URI-STRING" ); }
                // Закрывающий тег.
                sbXml.AddTailCloseTag( sTag );
            }
        }

        /// <summary>
        /// Выбрать из строки элемент ACL_ROLE
        /// </summary>
        public static ACL_ROLE FromXml( string sXml )
        {
            // The using block disposes the scanner even when parsing throws. The end-tag flag is
            // discarded here, so this method itself never matches a closing tag for the root
            // element.
            using ( XmlStreamScan xmlXmlScan = new XmlStreamScan( sXml, "ACL-ROLE", false ) ) 
            { return FromXml( xmlXmlScan, out _ ); }
        }

        /// <summary>
        /// Выбрать из строки элемент ACL_ROLE
        /// </summary>
        internal static unsafe ACL_ROLE FromXml( global::Native.XmlStreamScanner s, out bool bScanEndTag )
        {
            // Every field starts null, and any attribute or child not found leaves its field that
            // way.
            ACL_ROLE wThis = new ACL_ROLE();

            // Флаги найденных атрибутов.
            bool bOk_S   = false;
            // Each flag turns true after its attribute is read once, so a second S, T or UUID in
            // the same tag throws the duplicate error instead of overwriting, with s.tcLineBegin
            // passed for the position.
            bool bOk_T   = false;
            bool bOk_UUID   = false;
            // Выборка всех атрибутов
            for ( ; ; )
            {
                // Each pass starts a new scan step. Prepare is given 5, the length of the longest
                // match tried below (the UUID= noted at its advance).
                s.PrepareNextScan();
                s.Prepare( 5 );
                // ExpectedAttributeName is set before each test and cleared after the loop, so
                // while the loop runs it names the attribute currently being tried.
                s.ExpectedAttributeName = "S";
                // tcBegin is read as bytes, so the char index iparts is doubled. One uint read
                // compares two chars at once against a constant, and a match is the pair noted at
                // the advance below.
                if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 3997779U )
                {
                    s.iparts               += 2; // "S="

                    if ( bOk_S ) throw new XmlScanException( Error._0201_Duplicate_Attribute_Found, "S", s.tcLineBegin );
                    // The field takes whatever ParseAttribSL returns; continue then restarts the
                    // loop, which is why attributes may come in any order.
                    wThis.m_S = s.ParseAttribSL( );
                    bOk_S = true;
                    continue;
                }
                s.ExpectedAttributeName = "T";
                if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 3997780U )
                {
                    s.iparts               += 2; // "T="

                    if ( bOk_T ) throw new XmlScanException( Error._0201_Duplicate_Attribute_Found, "T", s.tcLineBegin );
                    wThis.m_T = s.ParseAttribSL( );
                    bOk_T = true;
                    continue;
                }
                s.ExpectedAttributeName = "UUID";
                // The first char is tested alone before the wider reads, so most other attributes
                // fail on a two-byte compare. A long then covers four chars and a final ushort
                // covers the fifth, matching the advance of 5.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 85 && *(long *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 19140611954507861 == 0 && (uint) *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 4 ) * 2 ) - 61 == 0 )
                {
                    s.iparts               += 5; // "UUID="

                    if ( bOk_UUID ) throw new XmlScanException( Error._0201_Duplicate_Attribute_Found, "UUID", s.tcLineBegin );
                    wThis.m_UUID = s.ParseAttribSL( );
                    bOk_UUID = true;
                    continue;
                }
                // The loop stops when the position shows the end of the opening tag, either as one
                // char or as a two-char pair; the two-char case is settled by IsOpenTagEnd below.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 || *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 47 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 62 ) break;
                // Any other attribute is handed to EndAttribute and not stored. This includes the
                // xsi:type that ToXmlNoPreSave writes when sType differs.
                s.EndAttribute( );
            }
            s.ExpectedAttributeName = null;
            // Конец открывающего тега.
            bScanEndTag = true;
            // For the one-char ending, the scanner steps over it and content follows. Otherwise
            // IsOpenTagEnd decides: false means the tag closed itself, so no children or closing
            // tag are read, and the caller learns this through bScanEndTag.
            if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) { s.iparts++; }
            else { bScanEndTag = s.IsOpenTagEnd(); }
            // Субэлементы.
            if ( bScanEndTag )
            {
                s.PrepareNextScan();
                // Each child block raises ItemLevel_set and stores its tag name at that depth, and
                // the decrement after the block restores it; a nested FromXml uses the next slot.
                // Unpaired changes would shift the level for every later child.
                s.ItemLevel_set++;
                s.ItemLevels[ s.ItemLevel_set ] = "SHORT-NAME";

                // Each Prepare asks for one char more than the advance that follows a match: 12
                // here for the 11 chars stepped over.
                s.Prepare( 12 );
                // The first two chars are checked singly for an early reject. The wider reads are
                // each subtracted from a constant and the results ORed, so the total is zero only
                // when every part matches. Continuation(11), made last, is the final condition
                // before the advance.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 60 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 83 && ( *(long *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) - 23081287397408851 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 5 ) * 2 ) - 18296208496590932 | *(uint *) ( (byte *) s.tcBegin + ( s.iparts + 9 ) * 2 ) - 4522061 ) == 0 && s.Continuation( 11 ) )
                {
                    // Stepping 11 leaves the rest of the open tag to the child's FromXml, just as
                    // this method begins at its own attributes.
                    s.iparts               += 11; // "<SHORT-NAME>"

                    bool bScanEndTag_0;
                    // The child reports through bScanEndTag_0 whether it had content; only then is
                    // a closing tag looked for.
                    wThis.m_SHORT_NAME = IDENTIFIER.FromXml( s, out bScanEndTag_0 );
                    if ( bScanEndTag_0 )
                    {
                        s.Prepare( 13 );
                        // Closing reads use the opening constants shifted one char to the right,
                        // because the first uint covers two leading chars instead of one. Any
                        // mismatch calls ThrowXmlException_S_Enclosing with the tag name.
                        if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 3080252U != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 2 ) * 2 ) - 23081287397408851 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 6 ) * 2 ) - 18296208496590932 != 0 || *(uint *) ( (byte *) s.tcBegin + ( s.iparts + 10 ) * 2 ) - 4522061U != 0 ) s.ThrowXmlException_S_Enclosing( "SHORT-NAME" );
                        s.iparts += 12; // "</SHORT-NAME"

                        // A single matching char after the name is stepped over directly; anything
                        // else there is passed to DopTailCloseTag.
                        if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) ++s.iparts; else s.DopTailCloseTag();
                    }
                }
                else 
                {
                    // SHORT-NAME is the only required child; each block below leaves its field
                    // null when its tag is absent.
                    throw new XmlScanException( Error._0203_Missed_Mandatory_Subtag, "SHORT-NAME", s.tcLineBegin );
                }
                // The decrement, PrepareNextScan and increment sequence repeats between every pair
                // of child blocks.
                s.ItemLevel_set--;
                s.PrepareNextScan();
                s.ItemLevel_set++;
                s.ItemLevels[ s.ItemLevel_set ] = "SHORT-NAME-FRAGMENTS";

                s.Prepare( 22 );
                // Optional, with no else branch: a missing SHORT-NAME-FRAGMENTS falls through to
                // the LONG-NAME test at the same position.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 60 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 83 && ( *(long *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) - 23081287397408851 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 5 ) * 2 ) - 18296208496590932 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 9 ) * 2 ) - 19703441647796301 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 13 ) * 2 ) - 21673878153658450 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 17 ) * 2 ) - 23362783849349189 ) == 0 && s.Continuation( 21 ) )
                {
                    s.iparts               += 21; // "<SHORT-NAME-FRAGMENTS>"

                    bool bScanEndTag_0;
                    // Parsed by ACL_ROLESHORT_NAME_FRAGMENTS, one of the types this class adds
                    // rather than inherits.
                    wThis.m_SHORT_NAME_FRAGMENTS = ACL_ROLESHORT_NAME_FRAGMENTS.FromXml( s, out bScanEndTag_0 );
                    if ( bScanEndTag_0)
                    {
                        s.Prepare( 23 );
                        if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 3080252U != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 2 ) * 2 ) - 23081287397408851 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 6 ) * 2 ) - 18296208496590932 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 10 ) * 2 ) - 19703441647796301 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 14 ) * 2 ) - 21673878153658450 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 18 ) * 2 ) - 23362783849349189 != 0 ) s.ThrowXmlException_S_Enclosing( "SHORT-NAME-FRAGMENTS" );
                        s.iparts += 22; // "</SHORT-NAME-FRAGMENTS"

                        if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) ++s.iparts; else s.DopTailCloseTag();
                    }
                }
                s.ItemLevel_set--;
                s.PrepareNextScan();
                s.ItemLevel_set++;
                s.ItemLevels[ s.ItemLevel_set ] = "LONG-NAME";

                s.Prepare( 11 );
                // Each long covers four chars: the reads at offsets 1 and 5 cover eight, and the
                // ushort at 9 covers the tenth, together with the first char matching the advance
                // of 10.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 60 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 76 && ( *(long *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) - 19985058359083084 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 5 ) * 2 ) - 21673852384706605 | (uint) *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 9 ) * 2 ) - 69 ) == 0 && s.Continuation( 10 ) )
                {
                    s.iparts               += 10; // "<LONG-NAME>"

                    bool bScanEndTag_0;
                    wThis.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out bScanEndTag_0 );
                    if ( bScanEndTag_0 )
                    {
                        s.Prepare( 12 );
                        if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 3080252U != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 2 ) * 2 ) - 19985058359083084 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 6 ) * 2 ) - 21673852384706605 != 0 || (uint) *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 10 ) * 2 ) - 69 != 0 ) s.ThrowXmlException_S_Enclosing( "LONG-NAME" );
                        s.iparts += 11; // "</LONG-NAME"

                        if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) ++s.iparts; else s.DopTailCloseTag();
                    }
                }
                s.ItemLevel_set--;
                s.PrepareNextScan();
                s.ItemLevel_set++;
                s.ItemLevels[ s.ItemLevel_set ] = "DESC";

                s.Prepare( 6 );
                // A single long at offset 1 covers four chars, so the whole match is five chars,
                // the advance below.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 60 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 68 && *(long *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) - 18859179926421572 == 0 && s.Continuation( 5 ) )
                {
                    s.iparts               += 5; // "<DESC>"

                    bool bScanEndTag_0;
                    wThis.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out bScanEndTag_0 );
                    if ( bScanEndTag_0 )
                    {
                        s.Prepare( 7 );
                        if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 3080252U != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 2 ) * 2 ) - 18859179926421572 != 0 ) s.ThrowXmlException_S_Enclosing( "DESC" );
                        s.iparts += 6; // "</DESC"

                        if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) ++s.iparts; else s.DopTailCloseTag();
                    }
                }
                s.ItemLevel_set--;
                s.PrepareNextScan();
                s.ItemLevel_set++;
                s.ItemLevels[ s.ItemLevel_set ] = "CATEGORY";

                s.Prepare( 10 );
                // Two longs at offsets 1 and 5 cover chars 1 to 8, so the match is nine chars.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 60 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 67 && ( *(long *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) - 19422134174548035 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 5 ) * 2 ) - 25051625119744071 ) == 0 && s.Continuation( 9 ) )
                {
                    s.iparts               += 9; // "<CATEGORY>"

                    bool bScanEndTag_0;
                    wThis.m_CATEGORY = CATEGORY_STRING.FromXml( s, out bScanEndTag_0 );
                    if ( bScanEndTag_0 )
                    {
                        s.Prepare( 11 );
                        if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 3080252U != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 2 ) * 2 ) - 19422134174548035 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 6 ) * 2 ) - 25051625119744071 != 0 ) s.ThrowXmlException_S_Enclosing( "CATEGORY" );
                        s.iparts += 10; // "</CATEGORY"

                        if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) ++s.iparts; else s.DopTailCloseTag();
                    }
                }
                s.ItemLevel_set--;
                s.PrepareNextScan();
                s.ItemLevel_set++;
                s.ItemLevels[ s.ItemLevel_set ] = "ADMIN-DATA";

                s.Prepare( 12 );
                // Longs at offsets 1 and 5 plus a uint at 9 cover chars 1 to 10, giving the
                // advance of 11.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 60 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 65 && ( *(long *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) - 20548004016816193 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 5 ) * 2 ) - 18296165546917966 | *(uint *) ( (byte *) s.tcBegin + ( s.iparts + 9 ) * 2 ) - 4259924 ) == 0 && s.Continuation( 11 ) )
                {
                    s.iparts               += 11; // "<ADMIN-DATA>"

                    bool bScanEndTag_0;
                    wThis.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( s, out bScanEndTag_0 );
                    if ( bScanEndTag_0 )
                    {
                        s.Prepare( 13 );
                        if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 3080252U != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 2 ) * 2 ) - 20548004016816193 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 6 ) * 2 ) - 18296165546917966 != 0 || *(uint *) ( (byte *) s.tcBegin + ( s.iparts + 10 ) * 2 ) - 4259924U != 0 ) s.ThrowXmlException_S_Enclosing( "ADMIN-DATA" );
                        s.iparts += 12; // "</ADMIN-DATA"

                        if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) ++s.iparts; else s.DopTailCloseTag();
                    }
                }
                s.ItemLevel_set--;
                s.PrepareNextScan();
                s.ItemLevel_set++;
                s.ItemLevels[ s.ItemLevel_set ] = "INTRODUCTION";

                s.Prepare( 14 );
                // Three longs at offsets 1, 5 and 9 cover chars 1 to 12, giving the advance of 13.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 60 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 73 && ( *(long *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) - 23081308872638537 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 5 ) * 2 ) - 18859188516290639 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 9 ) * 2 ) - 21955387490631764 ) == 0 && s.Continuation( 13 ) )
                {
                    s.iparts               += 13; // "<INTRODUCTION>"

                    bool bScanEndTag_0;
                    wThis.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out bScanEndTag_0 );
                    if ( bScanEndTag_0 )
                    {
                        s.Prepare( 15 );
                        if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 3080252U != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 2 ) * 2 ) - 23081308872638537 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 6 ) * 2 ) - 18859188516290639 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 10 ) * 2 ) - 21955387490631764 != 0 ) s.ThrowXmlException_S_Enclosing( "INTRODUCTION" );
                        s.iparts += 14; // "</INTRODUCTION"

                        if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) ++s.iparts; else s.DopTailCloseTag();
                    }
                }
                s.ItemLevel_set--;
                s.PrepareNextScan();
                s.ItemLevel_set++;
                s.ItemLevels[ s.ItemLevel_set ] = "ANNOTATIONS";

                s.Prepare( 13 );
                // Longs at 1 and 5, a uint at 9 and a ushort at 11 cover chars 1 to 11, giving the
                // advance of 12.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 60 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 65 && ( *(long *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) - 22236858172702785 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 5 ) * 2 ) - 20548034081390676 | *(uint *) ( (byte *) s.tcBegin + ( s.iparts + 9 ) * 2 ) - 5111887 | (uint) *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 11 ) * 2 ) - 83 ) == 0 && s.Continuation( 12 ) )
                {
                    s.iparts               += 12; // "<ANNOTATIONS>"

                    bool bScanEndTag_0;
                    wThis.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( s, out bScanEndTag_0 );
                    if ( bScanEndTag_0 )
                    {
                        s.Prepare( 14 );
                        if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 3080252U != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 2 ) * 2 ) - 22236858172702785 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 6 ) * 2 ) - 20548034081390676 != 0 || *(uint *) ( (byte *) s.tcBegin + ( s.iparts + 10 ) * 2 ) - 5111887U != 0 || (uint) *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 12 ) * 2 ) - 83 != 0 ) s.ThrowXmlException_S_Enclosing( "ANNOTATIONS" );
                        s.iparts += 13; // "</ANNOTATIONS"

                        if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) ++s.iparts; else s.DopTailCloseTag();
                    }
                }
                s.ItemLevel_set--;
                s.PrepareNextScan();
                s.ItemLevel_set++;
                s.ItemLevels[ s.ItemLevel_set ] = "VARIATION-POINT";

                s.Prepare( 17 );
                // Longs at 1, 5 and 9, a uint at 13 and a ushort at 15 give the advance of 16.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 60 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 86 && ( *(long *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) - 20548025491456086 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 5 ) * 2 ) - 22236836698259521 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 9 ) * 2 ) - 22236866760474702 | *(uint *) ( (byte *) s.tcBegin + ( s.iparts + 13 ) * 2 ) - 5111881 | (uint) *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 15 ) * 2 ) - 84 ) == 0 && s.Continuation( 16 ) )
                {
                    s.iparts               += 16; // "<VARIATION-POINT>"

                    bool bScanEndTag_0;
                    // The full name picks the type VARIATION_POINT, which shares its name with the
                    // property above.
                    wThis.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml( s, out bScanEndTag_0 );
                    if ( bScanEndTag_0 )
                    {
                        s.Prepare( 18 );
                        if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 3080252U != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 2 ) * 2 ) - 20548025491456086 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 6 ) * 2 ) - 22236836698259521 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 10 ) * 2 ) - 22236866760474702 != 0 || *(uint *) ( (byte *) s.tcBegin + ( s.iparts + 14 ) * 2 ) - 5111881U != 0 || (uint) *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 16 ) * 2 ) - 84 != 0 ) s.ThrowXmlException_S_Enclosing( "VARIATION-POINT" );
                        s.iparts += 17; // "</VARIATION-POINT"

                        if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) ++s.iparts; else s.DopTailCloseTag();
                    }
                }
                s.ItemLevel_set--;
                s.PrepareNextScan();
                s.ItemLevel_set++;
                s.ItemLevels[ s.ItemLevel_set ] = "BLUEPRINT-POLICYS";

                s.Prepare( 19 );
                // Four longs at 1, 5, 9 and 13 and a ushort at 17 give the advance of 18.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 60 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 66 && ( *(long *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) - 19422138470236226 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 5 ) * 2 ) - 21955361721417808 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 9 ) * 2 ) - 22236866760474708 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 13 ) * 2 ) - 25051560694841420 | (uint) *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 17 ) * 2 ) - 83 ) == 0 && s.Continuation( 18 ) )
                {
                    s.iparts               += 18; // "<BLUEPRINT-POLICYS>"

                    bool bScanEndTag_0;
                    wThis.m_BLUEPRINT_POLICYS = ACL_ROLEBLUEPRINT_POLICYS.FromXml( s, out bScanEndTag_0 );
                    if ( bScanEndTag_0 )
                    {
                        s.Prepare( 20 );
                        if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 3080252U != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 2 ) * 2 ) - 19422138470236226 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 6 ) * 2 ) - 21955361721417808 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 10 ) * 2 ) - 22236866760474708 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 14 ) * 2 ) - 25051560694841420 != 0 || (uint) *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 18 ) * 2 ) - 83 != 0 ) s.ThrowXmlException_S_Enclosing( "BLUEPRINT-POLICYS" );
                        s.iparts += 19; // "</BLUEPRINT-POLICYS"

                        if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) ++s.iparts; else s.DopTailCloseTag();
                    }
                }
                s.ItemLevel_set--;
                s.PrepareNextScan();
                s.ItemLevel_set++;
                s.ItemLevels[ s.ItemLevel_set ] = "SHORT-NAME-PATTERN";

                s.Prepare( 20 );
                // The reads at offsets 1 and 5 use the same constants as the SHORT-NAME and
                // SHORT-NAME-FRAGMENTS tests; only the reads from offset 9 onward tell the three
                // tags apart.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 60 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 83 && ( *(long *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) - 23081287397408851 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 5 ) * 2 ) - 18296208496590932 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 9 ) * 2 ) - 22518191414902861 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 13 ) * 2 ) - 19422134175793217 | *(uint *) ( (byte *) s.tcBegin + ( s.iparts + 17 ) * 2 ) - 5111890 ) == 0 && s.Continuation( 19 ) )
                {
                    s.iparts               += 19; // "<SHORT-NAME-PATTERN>"

                    bool bScanEndTag_0;
                    wThis.m_SHORT_NAME_PATTERN = STRING.FromXml( s, out bScanEndTag_0 );
                    if ( bScanEndTag_0 )
                    {
                        s.Prepare( 21 );
                        if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 3080252U != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 2 ) * 2 ) - 23081287397408851 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 6 ) * 2 ) - 18296208496590932 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 10 ) * 2 ) - 22518191414902861 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 14 ) * 2 ) - 19422134175793217 != 0 || *(uint *) ( (byte *) s.tcBegin + ( s.iparts + 18 ) * 2 ) - 5111890U != 0 ) s.ThrowXmlException_S_Enclosing( "SHORT-NAME-PATTERN" );
                        s.iparts += 20; // "</SHORT-NAME-PATTERN"

                        if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) ++s.iparts; else s.DopTailCloseTag();
                    }
                }
                s.ItemLevel_set--;
                s.PrepareNextScan();
                s.ItemLevel_set++;
                s.ItemLevels[ s.ItemLevel_set ] = "LDAP-URL";

                s.Prepare( 10 );
                // Two longs at offsets 1 and 5 cover chars 1 to 8, giving the advance of 9.
                if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 60 && *(ushort *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) == 76 && ( *(long *) ( (byte *) s.tcBegin + ( s.iparts + 1 ) * 2 ) - 22518277314183244 | *(long *) ( (byte *) s.tcBegin + ( s.iparts + 5 ) * 2 ) - 21392450422898733 ) == 0 && s.Continuation( 9 ) )
                {
                    s.iparts               += 9; // "<LDAP-URL>"

                    bool bScanEndTag_0;
                    wThis.m_LDAP_URL = URI_STRING.FromXml( s, out bScanEndTag_0 );
                    if ( bScanEndTag_0 )
                    {
                        s.Prepare( 11 );
                        if ( *(uint *) ( (byte *) s.tcBegin + s.iparts * 2 ) - 3080252U != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 2 ) * 2 ) - 22518277314183244 != 0 || *(long *) ( (byte *) s.tcBegin + ( s.iparts + 6 ) * 2 ) - 21392450422898733 != 0 ) s.ThrowXmlException_S_Enclosing( "LDAP-URL" );
                        s.iparts += 10; // "</LDAP-URL"

                        if ( *(ushort *) ( (byte *) s.tcBegin + s.iparts * 2 ) == 62 ) ++s.iparts; else s.DopTailCloseTag();
                    }
                }
                // The final decrement returns ItemLevel_set to its value on entry, and
                // PrepareNextScan readies the scanner for the caller, which then checks this
                // element's closing tag.
                s.ItemLevel_set--;
                s.PrepareNextScan();
            }
            else
            {
                // A self-closed tag raised no level, so only the scan step is prepared.
                s.PrepareNextScan();
            }

            // The element's own closing tag is not read here but by the caller, in the same way
            // the blocks above check each child's closing tag.
            return wThis;
        }
    }
}
