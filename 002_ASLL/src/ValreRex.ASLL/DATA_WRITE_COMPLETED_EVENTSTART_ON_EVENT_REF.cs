/*
 * Reads and writes two XML reference elements that share one layout. Each has a required DEST
 * attribute holding an enum value, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and
 * text content kept in Value. ToXml checks the toolbox and delegates to ToXmlI, which reserves
 * writer space from a size estimate, emits the start tag, attributes, escaped text and end tag,
 * and then appends CRLF. FromXml wraps a string in a scanner and hands it to __FromXmlI, which
 * matches attributes by comparing raw buffer words, rejects duplicates, skips unknown attributes,
 * requires DEST and finally reads the element text. The two classes differ only in the DEST enum,
 * its name table, the element names and one constant in the size estimate.
 */
using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF;
using ValreRex.Xml.Helper;
using System;
using System.Xml;
using System.Xml.Serialization;


using NB = global::ValreRex.Xml.Helper.Error;
namespace ValreRex.ASLL
{
    #region Classes
    #region DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF
    public partial class DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF : ARRefBase
    {
        /// <summary>
        /// Required enum value: __FromXmlI throws when the DEST attribute is absent, and ToXmlI
        /// writes a DEST attribute on every call.
        /// </summary>
        protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;
        public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        /// <summary>
        /// Element text content. When it is null, no text is written. __FromXmlI sets it from the
        /// text prefix plus the remaining content when bScanEndTag ends up true.
        /// </summary>
        protected String m_Value;
        public String Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        #region ToXml(...)
        /// <summary>
        /// Public entry point. It runs VToolbox.INSTANCE.require() before writing anything, then
        /// ends the element with CRLF, which ToXmlI alone does not emit.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXmlI(sbXml, sTag, sType);
            sbXml.WriteAtom('\r');sbXml.WriteAtom('\n');
        }
        internal void ToXmlI(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Characters to reserve: fixed amounts for the markup, plus 8 per character of each
            // non-null optional attribute. For the tag START-ON-EVENT-REF (18 characters) with
            // every optional value null, the sum is 5+18+8+15+5+5+8+19+9+44+12 = 148.
            int iNeed =
                5 + sTag.Length + 8 + 15 + 5 + ( this.m_S != null ? this.m_S.Length * 8 : 0 ) + 5 + ( this.m_T != null ? this.m_T.Length * 8 : 0 ) + 8 + ( this.m_BASE != null ? this.m_BASE.Length * 8 : 0 ) + 19 + ( this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0 ) + 9 + ( this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0 ) + 44 + 12;
            // Reserves the whole estimate in one call, before any of the writes below.
            sbXml.EnsureFreeSpace( Convert.ToUInt32( iNeed ) );
            sbXml.WriteAtom('<');sbXml.Write(sTag);
            // xsi:type is added only when the type name the caller expects differs from this
            // element's own type name.
            if ( sType != "DATA-WRITE-COMPLETED-EVENTSTART-ON-EVENT-REF" )
            {
                sbXml.Write(" xsi:type=\"DATA-WRITE-COMPLETED-EVENTSTART-ON-EVENT-REF\"");
            }
            sbXml.Write(" DEST=\"");
            if( (Int32) this.m_DEST < 1 )
            {
                // Looks up the enum's name by its integer value in the shared name table and
                // writes it without escaping.
                sbXml.WriteRaw( EnumTables.Names.RunnableEntitySubtypes[ (int)this.m_DEST ] );
            }
            sbXml.WriteAtom('"');
            // Each optional attribute is written escaped, and only when non-null, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the
            // attribute with an empty value.
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");sbXml.WriteEscaped(this.m_S);sbXml.WriteAtom('"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");sbXml.WriteEscaped(this.m_T);sbXml.WriteAtom('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Write(" BASE=\"");sbXml.WriteEscaped(this.m_BASE);sbXml.WriteAtom('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");sbXml.WriteEscaped(this.m_BLUEPRINT_VALUE);sbXml.WriteAtom('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");sbXml.WriteEscaped(this.m_INDEX);sbXml.WriteAtom('"');
            }
            sbXml.WriteAtom('>');
            // The '>' above is written in every case, so a null Value gives a start tag directly
            // followed by the end tag, never a self-closing tag.
            if (this.m_Value != null) sbXml.WriteEscaped(this.m_Value);
            sbXml.WriteEndTag( sTag );
        }
        #endregion ToXml(...)
        #region FromXml(...)
 
        /// <summary>
        /// Parses one element from a complete string. The scanner is created with
        /// START-ON-EVENT-REF as its tag name and disposed when parsing ends. The end-tag flag
        /// returned by __FromXmlI is not used here.
        /// </summary>
        public static DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF FromXml(String sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF result;
            using ( XmlScanReader reader = new XmlScanReader(sXml, "START-ON-EVENT-REF" , false ) )
            {
                Boolean bScanEndTag;
                result = __FromXmlI(reader, out bScanEndTag);
            }
            return result;
        }

        /// <summary>
        /// Reads attributes from the scanner's current position. Each loop pass matches one
        /// attribute, stores it and restarts. The b* flags record which attributes were seen, so a
        /// repeat is rejected. The loop ends at '&gt;' or '/&gt;', and bScanEndTag then reports
        /// whether the element content was read.
        /// </summary>
        internal unsafe static DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF __FromXmlI( XmlScanReader s, out Boolean bScanEndTag )
        {
            DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF result = new DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF();
            Boolean bDEST = false;
            Boolean bS = false;
            Boolean bT = false;
            Boolean bBASE = false;
            Boolean bBLUEPRINT_VALUE = false;
            Boolean bINDEX = false;
            #region while,scan,switch(8 common) for DATA-WRITE-COMPLETED-EVENTSTART-ON-EVENT-REF
            while(true)
            {

                s.SkipWhiteSpace();
                #region scan,switch(8 common) for DATA-WRITE-COMPLETED-EVENTSTART-ON-EVENT-REF
                // 16 characters are needed by the widest test below, the BLUEPRINT-VALUE one,
                // whose four 64-bit reads start at offsets 0, 4, 8 and 12 from Position.
                s.EnsureBufferSize( 16 );

                // CurrentTagName is set to the name being tried before each test, and it is
                // cleared to null after the loop.
                s.CurrentTagName = "DEST";

                // The At[1] check rejects most non-matches with one character compare. The full
                // test ORs the differences between raw buffer words and constants, so the result
                // is zero only when every word matches. A match advances Position by 5 before the
                // value is parsed.
                if( s.At[1] == 'E' && ( *(Int64*)( s.PchBuffer + s.Position ) - 0x54005300450044L | *(UInt16*)( s.PchBuffer + s.Position + 4 ) - 0x3d ) == 0 )
                {
                    s.Position += 5;
                    // A repeated attribute aborts parsing with DuplicateAttribute and the
                    // scanner's current line.
                    if( bDEST )
                    {
                        throw new XmlScanException( NB.DuplicateAttribute, "DEST", s.Line );
                    }
                    // FireEnum reads the value and maps it through the same name table that ToXmlI
                    // writes from. The int result is cast to the enum type.
                    result.m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM) s.FireEnum( EnumTables.Names.RunnableEntitySubtypes );
                    bDEST = true;
                    continue;
                }
                s.CurrentTagName = "S";
                // No At[1] pre-check here: a single 32-bit read is compared, and a match advances
                // Position by 2.
                if( *(UInt32*)( s.PchBuffer + s.Position ) - 0x3D0053 == 0 )
                {
                    s.Position += 2;
                    if( bS )
                    {
                        throw new XmlScanException( NB.DuplicateAttribute, "S", s.Line );
                    }
                    // S, T, BASE, BLUEPRINT-VALUE and INDEX all go through
                    // ParseExternalObjectReferenceAtt and are stored as strings in the matching
                    // field.
                    result.m_S = s.ParseExternalObjectReferenceAtt();
                    bS = true;
                    continue;
                }
                s.CurrentTagName = "T";
                if( *(UInt32*)( s.PchBuffer + s.Position ) - 0x3D0054 == 0 )
                {
                    s.Position += 2;
                    if( bT )
                    {
                        throw new XmlScanException( NB.DuplicateAttribute, "T", s.Line );
                    }
                    result.m_T = s.ParseExternalObjectReferenceAtt();
                    bT = true;
                    continue;
                }
                s.CurrentTagName = "BASE";

                // The At[1] pre-checks for DEST, BASE, BLUEPRINT-VALUE and INDEX each test a
                // different character, so at most one of these four full comparisons runs per
                // pass.
                if( s.At[1] == 'A' && ( *(Int64*)( s.PchBuffer + s.Position ) - 0x45005300410042L | *(UInt16*)( s.PchBuffer + s.Position + 4 ) - 0x3d ) == 0 )
                {
                    s.Position += 5;
                    if( bBASE )
                    {
                        throw new XmlScanException( NB.DuplicateAttribute, "BASE", s.Line );
                    }
                    result.m_BASE = s.ParseExternalObjectReferenceAtt();
                    bBASE = true;
                    continue;
                }
                s.CurrentTagName = "BLUEPRINT-VALUE";

                if( s.At[1] == 'L' && ( *(Int64*)( s.PchBuffer + s.Position ) - 0x450055004C0042L | *(Int64*)( s.PchBuffer + s.Position + 4 ) - 0x4E004900520050L | *(Int64*)( s.PchBuffer + s.Position + 8 ) - 0x410056002D0054L | *(Int64*)( s.PchBuffer + s.Position + 12 ) - 0x3D00450055004CL ) == 0 )
                {
                    // A match advances Position by 16, the full span covered by the four reads
                    // above.
                    s.Position += 16;
                    if( bBLUEPRINT_VALUE )
                    {
                        throw new XmlScanException( NB.DuplicateAttribute, "BLUEPRINT-VALUE", s.Line );
                    }
                    result.m_BLUEPRINT_VALUE = s.ParseExternalObjectReferenceAtt();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.CurrentTagName = "INDEX";

                // A match advances Position by 6: one 64-bit read and one 32-bit read are
                // compared, starting at offsets 0 and 4.
                if( s.At[1] == 'N' && ( *(Int64*)( s.PchBuffer + s.Position ) - 0x450044004E0049L | *(UInt32*)( s.PchBuffer + s.Position + 4 ) - 0x3D0058 ) == 0 )
                {
                    s.Position += 6;
                    if( bINDEX )
                    {
                        throw new XmlScanException( NB.DuplicateAttribute, "INDEX", s.Line );
                    }
                    result.m_INDEX = s.ParseExternalObjectReferenceAtt();
                    bINDEX = true;
                    continue;
                }
                // Stops at the end of the start tag without consuming it. The '>' or '/>' is
                // handled after the required-attribute check.
                if( s.At[0] == '>' || ( s.At[0] == '/' && s.At[1] == '>' ))
                {
                    break;
                }
                // Any attribute not matched above is passed over without being stored, so a later
                // ToXml does not write it back.
                s.SkipAttribute();
                #endregion scan,switch(8 common) for DATA-WRITE-COMPLETED-EVENTSTART-ON-EVENT-REF
            }
            s.CurrentTagName = null;
            #region Error check
            // DEST is the only required attribute. The error names the element type rather than
            // the attribute.
            if(! bDEST )
            {
                throw new XmlScanException( NB.MissingRequiredAttribute, "DATA-WRITE-COMPLETED-EVENTSTART-ON-EVENT-REF", s.Line );
            }
            #endregion Error check
            // The loop broke only on '>' or '/>'. For '>', the character is consumed and the
            // content is read. Otherwise ScanEnd decides whether content reading happens.
            bScanEndTag = true;

            if( s.At[0] == '>' ) {
                s.Position++;
            }
            else bScanEndTag = s.ScanEnd();
            if( bScanEndTag )
            {
                // Value is the text prefix followed by the rest of the content as returned by
                // ValueAsMutableXml. Trailing whitespace is skipped on both paths.
                string sPrefix = s.ReadTextPrefix();
                result.m_Value = sPrefix + s.ValueAsMutableXml();
                s.SkipWhiteSpace();
            }
            else s.SkipWhiteSpace();
#endregion scan,switch(8 common) for DATA-WRITE-COMPLETED-EVENTSTART-ON-EVENT-REF
            return result;
        }

        #endregion FromXml(...)
    }
    #endregion DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF
    #region DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF
    public partial class DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF : ARRefBase
    {
        protected VARIABLE_ACCESS__SUBTYPES_ENUM m_DEST;
        public VARIABLE_ACCESS__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        protected String m_Value;
        public String Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        #region ToXml(...)
        /// <summary>
        /// Same flow as the other class's ToXml: the toolbox check, ToXmlI, then CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXmlI(sbXml, sTag, sType);
            sbXml.WriteAtom('\r');sbXml.WriteAtom('\n');
        }
        internal void ToXmlI(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Same estimate as the other class, with 42 in place of 44. For the tag
            // EVENT-SOURCE-REF (16 characters) with no optional values, the sum is
            // 5+16+8+15+5+5+8+19+9+42+12 = 144.
            int iNeed =
                5 + sTag.Length + 8 + 15 + 5 + ( this.m_S != null ? this.m_S.Length * 8 : 0 ) + 5 + ( this.m_T != null ? this.m_T.Length * 8 : 0 ) + 8 + ( this.m_BASE != null ? this.m_BASE.Length * 8 : 0 ) + 19 + ( this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0 ) + 9 + ( this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0 ) + 42 + 12;
            sbXml.EnsureFreeSpace( Convert.ToUInt32( iNeed ) );
            sbXml.WriteAtom('<');sbXml.Write(sTag);
            if ( sType != "DATA-WRITE-COMPLETED-EVENTEVENT-SOURCE-REF" )
            {
                sbXml.Write(" xsi:type=\"DATA-WRITE-COMPLETED-EVENTEVENT-SOURCE-REF\"");
            }
            sbXml.Write(" DEST=\"");
            if( (Int32) this.m_DEST < 1 )
            {
                // DEST names come from VariableAccessSubtypes here, the same table that __FromXmlI
                // passes to FireEnum.
                sbXml.WriteRaw( EnumTables.Names.VariableAccessSubtypes[ (int)this.m_DEST ] );
            }
            sbXml.WriteAtom('"');
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");sbXml.WriteEscaped(this.m_S);sbXml.WriteAtom('"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");sbXml.WriteEscaped(this.m_T);sbXml.WriteAtom('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Write(" BASE=\"");sbXml.WriteEscaped(this.m_BASE);sbXml.WriteAtom('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");sbXml.WriteEscaped(this.m_BLUEPRINT_VALUE);sbXml.WriteAtom('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");sbXml.WriteEscaped(this.m_INDEX);sbXml.WriteAtom('"');
            }
            sbXml.WriteAtom('>');
            if (this.m_Value != null) sbXml.WriteEscaped(this.m_Value);
            sbXml.WriteEndTag( sTag );
        }
        #endregion ToXml(...)
        #region FromXml(...)
 
        /// <summary>
        /// The scanner is created with EVENT-SOURCE-REF as its tag name. The scanner is disposed in
        /// the same way, and the end-tag flag is again not used.
        /// </summary>
        public static DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF FromXml(String sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF result;
            using ( XmlScanReader reader = new XmlScanReader(sXml, "EVENT-SOURCE-REF" , false ) )
            {
                Boolean bScanEndTag;
                result = __FromXmlI(reader, out bScanEndTag);
            }
            return result;
        }

        /// <summary>
        /// Same attribute loop, duplicate checks and content handling as the first class. Only the
        /// DEST enum type and its name table differ.
        /// </summary>
        internal unsafe static DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF __FromXmlI( XmlScanReader s, out Boolean bScanEndTag )
        {
            DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF result = new DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF();
            Boolean bDEST = false;
            Boolean bS = false;
            Boolean bT = false;
            Boolean bBASE = false;
            Boolean bBLUEPRINT_VALUE = false;
            Boolean bINDEX = false;
            #region while,scan,switch(8 common) for DATA-WRITE-COMPLETED-EVENTEVENT-SOURCE-REF
            while(true)
            {

                s.SkipWhiteSpace();
                #region scan,switch(8 common) for DATA-WRITE-COMPLETED-EVENTEVENT-SOURCE-REF
                // Room for the 16-character BLUEPRINT-VALUE comparison, the widest test in this
                // loop.
                s.EnsureBufferSize( 16 );

                s.CurrentTagName = "DEST";

                if( s.At[1] == 'E' && ( *(Int64*)( s.PchBuffer + s.Position ) - 0x54005300450044L | *(UInt16*)( s.PchBuffer + s.Position + 4 ) - 0x3d ) == 0 )
                {
                    s.Position += 5;
                    if( bDEST )
                    {
                        throw new XmlScanException( NB.DuplicateAttribute, "DEST", s.Line );
                    }
                    // Maps DEST through VariableAccessSubtypes and casts the result to
                    // VARIABLE_ACCESS__SUBTYPES_ENUM.
                    result.m_DEST = (VARIABLE_ACCESS__SUBTYPES_ENUM) s.FireEnum( EnumTables.Names.VariableAccessSubtypes );
                    bDEST = true;
                    continue;
                }
                s.CurrentTagName = "S";
                if( *(UInt32*)( s.PchBuffer + s.Position ) - 0x3D0053 == 0 )
                {
                    s.Position += 2;
                    if( bS )
                    {
                        throw new XmlScanException( NB.DuplicateAttribute, "S", s.Line );
                    }
                    result.m_S = s.ParseExternalObjectReferenceAtt();
                    bS = true;
                    continue;
                }
                s.CurrentTagName = "T";
                if( *(UInt32*)( s.PchBuffer + s.Position ) - 0x3D0054 == 0 )
                {
                    s.Position += 2;
                    if( bT )
                    {
                        throw new XmlScanException( NB.DuplicateAttribute, "T", s.Line );
                    }
                    result.m_T = s.ParseExternalObjectReferenceAtt();
                    bT = true;
                    continue;
                }
                s.CurrentTagName = "BASE";

                if( s.At[1] == 'A' && ( *(Int64*)( s.PchBuffer + s.Position ) - 0x45005300410042L | *(UInt16*)( s.PchBuffer + s.Position + 4 ) - 0x3d ) == 0 )
                {
                    s.Position += 5;
                    if( bBASE )
                    {
                        throw new XmlScanException( NB.DuplicateAttribute, "BASE", s.Line );
                    }
                    result.m_BASE = s.ParseExternalObjectReferenceAtt();
                    bBASE = true;
                    continue;
                }
                s.CurrentTagName = "BLUEPRINT-VALUE";

                if( s.At[1] == 'L' && ( *(Int64*)( s.PchBuffer + s.Position ) - 0x450055004C0042L | *(Int64*)( s.PchBuffer + s.Position + 4 ) - 0x4E004900520050L | *(Int64*)( s.PchBuffer + s.Position + 8 ) - 0x410056002D0054L | *(Int64*)( s.PchBuffer + s.Position + 12 ) - 0x3D00450055004CL ) == 0 )
                {
                    s.Position += 16;
                    if( bBLUEPRINT_VALUE )
                    {
                        throw new XmlScanException( NB.DuplicateAttribute, "BLUEPRINT-VALUE", s.Line );
                    }
                    result.m_BLUEPRINT_VALUE = s.ParseExternalObjectReferenceAtt();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.CurrentTagName = "INDEX";

                if( s.At[1] == 'N' && ( *(Int64*)( s.PchBuffer + s.Position ) - 0x450044004E0049L | *(UInt32*)( s.PchBuffer + s.Position + 4 ) - 0x3D0058 ) == 0 )
                {
                    s.Position += 6;
                    if( bINDEX )
                    {
                        throw new XmlScanException( NB.DuplicateAttribute, "INDEX", s.Line );
                    }
                    result.m_INDEX = s.ParseExternalObjectReferenceAtt();
                    bINDEX = true;
                    continue;
                }
                if( s.At[0] == '>' || ( s.At[0] == '/' && s.At[1] == '>' ))
                {
                    break;
                }
                // Unmatched attributes are skipped without being stored.
                s.SkipAttribute();
                #endregion scan,switch(8 common) for DATA-WRITE-COMPLETED-EVENTEVENT-SOURCE-REF
            }
            s.CurrentTagName = null;
            #region Error check
            // The missing-DEST error names the element type, as in the first class.
            if(! bDEST )
            {
                throw new XmlScanException( NB.MissingRequiredAttribute, "DATA-WRITE-COMPLETED-EVENTEVENT-SOURCE-REF", s.Line );
            }
            #endregion Error check
            bScanEndTag = true;

            // A plain '>' is consumed and the content is read. Otherwise ScanEnd's result decides
            // whether the content is read.
            if( s.At[0] == '>' ) {
                s.Position++;
            }
            else bScanEndTag = s.ScanEnd();
            if( bScanEndTag )
            {
                string sPrefix = s.ReadTextPrefix();
                // Value combines the text prefix with the remaining content.
                result.m_Value = sPrefix + s.ValueAsMutableXml();
                s.SkipWhiteSpace();
            }
            else s.SkipWhiteSpace();
#endregion scan,switch(8 common) for DATA-WRITE-COMPLETED-EVENTEVENT-SOURCE-REF
            return result;
        }

        #endregion FromXml(...)
    }
    #endregion DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF
    #endregion Classes
}
