/*
 * Models an element with text content, a required DEST enum attribute and optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes. ToXmlCore sizes one buffer reservation, then writes the
 * start tag with any non-null attributes, the escaped text and the end tag. FromXmlCore reads
 * attributes from the scanner in any order, rejecting duplicates and a missing DEST and skipping
 * unknown ones, then reads the text. A true bScanEndTag from it tells the caller that the closing
 * tag has not been consumed yet.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF: ARRefBase
    {
#region Members
    
        /// <summary>
        /// Required when parsing. When writing, only values below 1 are named from enString.Names.
        /// </summary>
        protected TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM m_DEST;
        public TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }    
        /// <summary>
        /// Element text, built from all value segments when parsing and written escaped after the
        /// start tag.
        /// </summary>
        protected string m_Value;
    
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        
        #endregion        
#region ToXml
        /// <summary>
        /// Runs the runtime check, writes the element and adds a line break after its end tag.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml,
                           string sTag,
                           string sType
                         )
        {
            RuntimeGuard.Check();
            ToXmlCore(sbXml, sTag, sType);
        
        sbXml.Append( '\r' , '\n' );
        }
    
        internal void ToXmlCore( XmlStreamWriter sbXml,
                             string sTag,
                             string sType
                         )
        {
        // header
        int iSize = 5 + sTag.Length; // <Tag></Tag>\r\n 1..n
        iSize += 8 + 25;  // type attribute
        // Each optional attribute adds its fixed markup length plus 8 chars per value char, e.g. a
        // 3-char S value adds 5 + 24 = 29.
        iSize += 5 + ( m_S != null ? m_S.Length * 8 : 0 );
        iSize += 5 + ( m_T != null ? m_T.Length * 8 : 0 );
        iSize += 8 + ( m_BASE != null ? m_BASE.Length * 8 : 0 );
        iSize += 19 + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0 );
        iSize += 9 + ( m_INDEX != null ? m_INDEX.Length * 8 : 0 );
        iSize += 67 + 12;
        
        // The estimate for the whole element is reserved once before any writing.
        sbXml.Reserve((uint)iSize);
        sbXml.Append( '<' );
        sbXml.Append( sTag );
        // xsi:type is written only when the type name the caller passes differs from this class's
        // type name.
        if( sType != "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTRANSFORMER-REF" )
        {
            sbXml.Append(" xsi:type=\"END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTRANSFORMER-REF\"");
        }

         // DEST    
        sbXml.Append( " DEST=\"" );
        // Only values below 1 are looked up in enString.Names; any other value leaves the DEST
        // attribute empty.
        if ( m_DEST < (TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM)1 )
        {
            sbXml.AppendRaw( enString.Names[ (int)m_DEST ] );    
        }
        sbXml.Append( '"' );
        // S
        if( m_S != null )
        {
            sbXml.Append( " S=\"" );
            // Attribute values go through AppendEscaped, and a null field omits its attribute
            // entirely.
            sbXml.AppendEscaped( m_S );
            
            sbXml.Append( '"' );
        }
        // T
        if( m_T != null )
        {
            sbXml.Append( " T=\"" );
            sbXml.AppendEscaped( m_T );
            
            sbXml.Append( '"' );
        }
        // BASE
        if( m_BASE != null )
        {
            sbXml.Append( " BASE=\"" );
            sbXml.AppendEscaped( m_BASE );
            
            sbXml.Append( '"' );
        }
        // BLUEPRINT-VALUE
        if( m_BLUEPRINT_VALUE != null )
        {
            sbXml.Append( " BLUEPRINT-VALUE=\"" );
            sbXml.AppendEscaped( m_BLUEPRINT_VALUE );
            
            sbXml.Append( '"' );
        }
        // INDEX
        if( m_INDEX != null )
        {
            sbXml.Append( " INDEX=\"" );
            sbXml.AppendEscaped( m_INDEX );
            
            sbXml.Append( '"' );
        }
        // The text follows '>' directly, with no line break, so no whitespace is added to the
        // value.
        sbXml.Append( '>' );
        // Value
        if( m_Value != null )
            sbXml.AppendEscaped( m_Value );
                    
        // trailer
        sbXml.AppendEndTag( sTag );
    }
        #endregion        

#region FromXml
    public static END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF FromXml( string sXml )
    {
        RuntimeGuard.Check();
        using( XmlScanner s = new XmlScanner( sXml, "TRANSFORMER-REF" , false ) ) 
        {
            Boolean bScanEndTag;
            return FromXmlCore( s, out bScanEndTag );
        }
    }
    
    /// <summary>
    /// Reads attributes until '&gt;' or '/&gt;', then the text. bScanEndTag is true when the start
    /// tag closed with content following, and the caller must still consume the closing tag.
    /// </summary>
    internal static unsafe END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF FromXmlCore( XmlScanner s, out Boolean bScanEndTag )
    {
        END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF obj = new END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF();
    
        // There is one flag per attribute, so a repeated attribute throws DuplicateAttribute
        // instead of overwriting the earlier value.
        Boolean gotDEST = false ;
        Boolean gotS = false ;
        Boolean gotT = false ;
        Boolean gotBASE = false ;
        Boolean gotBLUEPRINT_VALUE = false ;
        Boolean gotINDEX = false ;
    
        while(true)
        {
            // move over whitespace
            s.SkipWhitespace();
        
            // 16 chars cover the longest test below, BLUEPRINT-VALUE= at offsets 0 to 15.
            s.Reserve(16);

            // The name being tested is stored on the scanner before each check and cleared after
            // the loop.
            s.CurrentAttribute = "DEST";
            // Each name test includes the '=' right after the name, so whitespace before '=' makes
            // it fail and the attribute falls through to SkipAttribute. The single char at offset
            // 1 is a quick reject before the full compare of packed UTF-16 values.
            if( *((char*)s.Buffer+s.Pos+1) == 0x45 &&
                ( ( *((long*)((byte*)s.Buffer + (s.Pos + 0) * 2ul)) - 0x0054005300450044 ) |
                  ( (uint)( *((char*)((byte*)s.Buffer + (s.Pos + 4) * 2ul)) - 61)) ) == 0 )
            
            {
                // Consumes the 5 chars of DEST= and reads the value by matching it against
                // enString.Names.
                s.Pos += 5;
                if(gotDEST)
                    throw new XmlScanException( Error.DuplicateAttribute, "DEST", s.Location );
                obj.m_DEST = (TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM)(s.ReadEnum( enString.Names )); 
                gotDEST = true ;
            }
            else
            {
                s.CurrentAttribute = "S";
                // One 4-byte read compares both chars of S= at once; the same holds for T= below.
                if( *((uint*)((byte*)s.Buffer + (s.Pos + 0) * 2ul)) == 0x003D0053 )
                {
                    s.Pos += 2;
                    if(gotS)
                        throw new XmlScanException( Error.DuplicateAttribute, "S", s.Location );
                    obj.m_S = s.ReadAttribute();
                    gotS = true ;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if( *((uint*)((byte*)s.Buffer + (s.Pos + 0) * 2ul)) == 0x003D0054 )
                    {
                        s.Pos += 2;
                        if(gotT)
                            throw new XmlScanException( Error.DuplicateAttribute, "T", s.Location );
                        obj.m_T = s.ReadAttribute();
                        gotT = true ;
                    }
                    else
                    {
                        s.CurrentAttribute = "BASE";
                        if( *((char*)s.Buffer+s.Pos+1) == 0x41 &&
                            ( ( *((long*)((byte*)s.Buffer + (s.Pos + 0) * 2ul)) - 0x0045005300410042 ) |
                              ( (uint)( *((char*)((byte*)s.Buffer + (s.Pos + 4) * 2ul)) - 61)) ) == 0 )
                        
                        {
                            s.Pos += 5;
                            if(gotBASE)
                                throw new XmlScanException( Error.DuplicateAttribute, "BASE", s.Location );
                            obj.m_BASE = s.ReadAttribute();
                            gotBASE = true ;
                        }
                        else
                        {
                            s.CurrentAttribute = "BLUEPRINT-VALUE";
                            if( *((char*)s.Buffer+s.Pos+1) == 0x4c &&
                                ( ( *((long*)((byte*)s.Buffer + (s.Pos + 0) * 2ul)) - 0x00450055004C0042 ) |
                                  ( *((long*)((byte*)s.Buffer + (s.Pos + 4) * 2ul)) - 0x004E004900520050 ) |
                                  ( *((long*)((byte*)s.Buffer + (s.Pos + 8) * 2ul)) - 0x00410056002D0054 ) |
                                  ( *((long*)((byte*)s.Buffer + (s.Pos + 12) * 2ul)) - 0x003D00450055004C ) ) == 0 )
                            
                            {
                                // All 16 chars of BLUEPRINT-VALUE= are consumed.
                                s.Pos += 16;
                                if(gotBLUEPRINT_VALUE)
                                    throw new XmlScanException( Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location );
                                obj.m_BLUEPRINT_VALUE = s.ReadAttribute();
                                gotBLUEPRINT_VALUE = true ;
                            }
                            else
                            {
                                s.CurrentAttribute = "INDEX";
                                if( *((char*)s.Buffer+s.Pos+1) == 0x4e &&
                                    ( ( *((long*)((byte*)s.Buffer + (s.Pos + 0) * 2ul)) - 0x00450044004E0049 ) |
                                      (uint)( *((uint*)((byte*)s.Buffer + (s.Pos + 4) * 2ul)) - 0x003D0058)) == 0 )
                                
                                {
                                    // INDEX= is 6 chars, four checked by the long compare and two
                                    // by the uint.
                                    s.Pos += 6;
                                    if(gotINDEX)
                                        throw new XmlScanException( Error.DuplicateAttribute, "INDEX", s.Location );
                                    obj.m_INDEX = s.ReadAttribute();
                                    gotINDEX = true ;
                                }
                                else
                                {
                                    // A '>' or '/>' ends the attribute loop; any other
                                    // unrecognised attribute is skipped and its value discarded.
                                    if(  *((char*)((byte*)s.Buffer + (s.Pos + 0) * 2ul)) == 0x3e  ||
                                       (*((char*)((byte*)s.Buffer + (s.Pos + 0) * 2ul) ) == 0x2f &&   *((char*)s.Buffer+s.Pos+1) == 0x3e ) )
                                    {
                                        break;  
                                    }
                                    s.SkipAttribute();
                                }
                            }
                        }
                    }
                }
            }
        }
    
        // After clearing the name, DEST is checked as the only required attribute; a missing DEST
        // throws with the element name and the scanner location.
        s.CurrentAttribute = null;
        
        // validate that all required members were found
        if( !gotDEST  )
            throw new XmlScanException( Error.MissingRequiredAttribute, "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTRANSFORMER-REF", s.Location );
    
        bScanEndTag = true;
        // 62 is '>', which is stepped over directly. Otherwise ScanValueTagEnd handles the rest,
        // and its result decides whether text is read.
        if( *((char*)s.Buffer+s.Pos) != 62 )
        {
            bScanEndTag = s.ScanValueTagEnd();
        }
        else
        {
            s.Pos++;
        }
    
        if( bScanEndTag )
        {
            // value text can be split into multiple segments
            string sValue;
            // The first segment and the remainder from ReadValueSegments are joined. Without
            // content, m_Value stays null.
            sValue = s.ReadValue();          // segment 1
            obj.m_Value = sValue + s.ReadValueSegments();  // all segments
            // move over whitespace
            s.SkipWhitespace();
        }
        else
        {
            // move over whitespace
            s.SkipWhitespace();
        }
    
    
        return obj;
    }
    
    #endregion        

    }
}
