/*
 * Holds a list of DATA_PROTOTYPE_TRANSFORMATION_PROPS items and converts it to and from XML.
 * ToXmlCore writes the caller-named open tag, each non-null item as a
 * DATA-PROTOTYPE-TRANSFORMATION-PROPS child, and the end tag. FromXmlCore reads such children one
 * after another from a scanner placed inside the start tag, handing each to the item type's
 * parser, and stops at the first other content. The element's own closing tag is left to its
 * caller. The list stays null until a child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS
    {
#region Members
    
        /// <summary>
        /// Stays null if nothing was parsed or assigned, in which case ToXml emits the element with
        /// no children.
        /// </summary>
        protected List< DATA_PROTOTYPE_TRANSFORMATION_PROPS > m_DATA_PROTOTYPE_TRANSFORMATION_PROPS;
        public List< DATA_PROTOTYPE_TRANSFORMATION_PROPS > DATA_PROTOTYPE_TRANSFORMATION_PROPS
        {
            get { return m_DATA_PROTOTYPE_TRANSFORMATION_PROPS; }
            set { m_DATA_PROTOTYPE_TRANSFORMATION_PROPS = value; }
        }    
#endregion        
#region ToXml    
        /// <summary>
        /// Wraps ToXmlCore with the runtime check and a trailing line break after the end tag.
        /// </summary>
        public void ToXml( XmlStreamWriter sbXml,
                           string sTag
                         )
        {
            RuntimeGuard.Check();
        ToXmlCore(sbXml, sTag);
        
        sbXml.Append( '\r' , '\n' );
        }
    
        internal void ToXmlCore( XmlStreamWriter sbXml,
                             string sTag
                         )
        {
        // header
        int iSize = 5 + sTag.Length; // <Tag></Tag>\r\n 1..n
        
        // Reserves header space only: 5 plus the tag length, e.g. 41 for the 36-char
        // DATA-PROTOTYPE-TRANSFORMATION-PROPSS.
        sbXml.Reserve((uint)iSize);
        sbXml.Append( '<' );
        sbXml.Append( sTag );
        sbXml.Append( '>' , '\r' , '\n' );
            
        // Lists
        if ( m_DATA_PROTOTYPE_TRANSFORMATION_PROPS != null )
        {
            foreach( DATA_PROTOTYPE_TRANSFORMATION_PROPS obj in m_DATA_PROTOTYPE_TRANSFORMATION_PROPS )
            {
                if ( obj != null )
                {
                    obj.ToXml( sbXml, "DATA-PROTOTYPE-TRANSFORMATION-PROPS", "DATA-PROTOTYPE-TRANSFORMATION-PROPS" );
                }
            }
        }
                    
        // trailer
        sbXml.AppendEndTag( sTag );
    }
#endregion    
#region FromXml
    public static END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS FromXml( string sXml )
    {
        RuntimeGuard.Check();
        // The using block disposes the scanner; the bScanEndTag result is not needed at top level.
        using( XmlScanner s = new XmlScanner( sXml, "DATA-PROTOTYPE-TRANSFORMATION-PROPSS" , false ) ) 
        {
            Boolean bScanEndTag;
            return FromXmlCore( s, out bScanEndTag );
        }
    }
    
    /// <summary>
    /// bScanEndTag is true when the start tag ends with '&gt;' or ScanTagEnd reports that content
    /// follows. Only then are children read, and a true value obliges the caller to match the
    /// closing tag.
    /// </summary>
    internal static unsafe END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS FromXmlCore( XmlScanner s, out Boolean bScanEndTag )
    {
        END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS obj = new END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS();
                
        bScanEndTag = true;
        if( *((char*)s.Buffer+s.Pos) != 62 )
        {
            bScanEndTag = s.ScanTagEnd();
        }
        else
        {
            s.Pos++;
        }
                
        // loop thru list members
        if( bScanEndTag )
        {
            s.Depth++;
            // The child name sits on the scanner's tag stack one level deeper during the loop; the
            // Depth-- after the loop restores the level.
            s.TagStack[s.Depth] = "DATA-PROTOTYPE-TRANSFORMATION-PROPS";
            while(true)
            {
                // move over whitespace
                s.SkipWhitespace();
                // The test below reads offsets 0 to 35, and IsTagNameEnd looks at offset 36, which
                // makes 37 chars in all.
                s.Reserve(37);
                // Breaks at the first non-child, e.g. the parent's closing tag. The first two
                // chars are checked singly as a quick reject. Then the 35-char name is compared in
                // packed 4-char, 2-char and 1-char chunks whose differences are ORed, so any
                // mismatch leaves a non-zero value.
                if( *((char*)s.Buffer + s.Pos) != '<' ||
                    *((char*)s.Buffer + s.Pos + 1) != 'D' ||
                    ( ( *((long*)((byte*)s.Buffer + (s.Pos + 1) * 2ul)) - 0x0041005400410044 ) |
                      ( *((long*)((byte*)s.Buffer + (s.Pos + 5) * 2ul)) - 0x004F00520050002D ) |
                      ( *((long*)((byte*)s.Buffer + (s.Pos + 9) * 2ul)) - 0x00590054004F0054 ) |
                      ( *((long*)((byte*)s.Buffer + (s.Pos + 13) * 2ul)) - 0x0054002D00450050 ) |
                      ( *((long*)((byte*)s.Buffer + (s.Pos + 17) * 2ul)) - 0x0053004E00410052 ) |
                      ( *((long*)((byte*)s.Buffer + (s.Pos + 21) * 2ul)) - 0x004D0052004F0046 ) |
                      ( *((long*)((byte*)s.Buffer + (s.Pos + 25) * 2ul)) - 0x004F004900540041 ) |
                      ( *((long*)((byte*)s.Buffer + (s.Pos + 29) * 2ul)) - 0x00520050002D004E ) |
                      ( (uint)( *((uint*)((byte*)s.Buffer + (s.Pos + 33) * 2ul)) - 0x0050004F ) ) |
                      ( (uint)( *((char*)((byte*)s.Buffer + (s.Pos + 35) * 2ul)) - 'S' ) ) ) != 0 ||
                    !s.IsTagNameEnd(36) )
                {
                    break;
                }
                // 0x24 is 36 chars: '<' plus the 35-char name, so the child parser starts right
                // after the name.
                s.Pos += 0x24;

                if( obj.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS == null )
                {
                    obj.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS = new List<DATA_PROTOTYPE_TRANSFORMATION_PROPS>();
                }

                bool bScanFinalEndTag;
                // Namespace-qualified so the name resolves to the item type and not to this
                // class's same-named property.
                obj.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS.Add( ValreRex.ASLL.DATA_PROTOTYPE_TRANSFORMATION_PROPS.FromXmlCore( s, out bScanFinalEndTag ) );
    
                // Only a child with content leaves its closing tag for this loop. Reserve(0x26)
                // covers '</', the name and one more char, 38 in all.
                if( bScanFinalEndTag )
                {
                    s.Reserve(0x26);
                   if( ( ((uint)( *((uint*)((byte*)s.Buffer + (s.Pos + 0) * 2ul)) - 0x002F003C)) | 
                         ( *((long*)((byte*)s.Buffer + (s.Pos + 2) * 2ul)) - 0x0041005400410044 ) | 
                         ( *((long*)((byte*)s.Buffer + (s.Pos + 6) * 2ul)) - 0x004F00520050002D ) | 
                         ( *((long*)((byte*)s.Buffer + (s.Pos + 10) * 2ul)) - 0x00590054004F0054 ) | 
                         ( *((long*)((byte*)s.Buffer + (s.Pos + 14) * 2ul)) - 0x0054002D00450050 ) | 
                         ( *((long*)((byte*)s.Buffer + (s.Pos + 18) * 2ul)) - 0x0053004E00410052 ) | 
                         ( *((long*)((byte*)s.Buffer + (s.Pos + 22) * 2ul)) - 0x004D0052004F0046 ) | 
                         ( *((long*)((byte*)s.Buffer + (s.Pos + 26) * 2ul)) - 0x004F004900540041 ) | 
                         ( *((long*)((byte*)s.Buffer + (s.Pos + 30) * 2ul)) - 0x00520050002D004E ) | 
                         ( ((uint)( *((uint*)((byte*)s.Buffer + (s.Pos + 34) * 2ul)) - 0x0050004F)) |
                           ( (uint)( *((char*)((byte*)s.Buffer + (s.Pos + 36) * 2ul)) - 'S' ) ) ) ) != 0 )
                    {
                        s.ThrowEndTagExpected("DATA-PROTOTYPE-TRANSFORMATION-PROPS"); // expecting </data-prototype-transformation-props>
                    }
                    // 0x25 is 37 chars consumed; a '>' (0x3e) is stepped over and anything else
                    // goes to SkipTagRest.
                    s.Pos += 0x25;
                    if( *((char*)s.Buffer+s.Pos) != 0x3e )
                    {
                        s.SkipTagRest();
                    }
                    else
                    {
                        s.Pos++;
                    }
                }
            }
            if( obj.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS != null )
            {
                // Releases spare capacity once the list is complete.
                obj.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS.TrimExcess();
            }
            s.Depth--;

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
