/*
 * Holds a list of POSITIVE_INTEGER items and converts it to and from XML. ToXmlCore writes the
 * caller-named open tag, one DATA-ID child per non-null item, and the end tag. FromXmlCore reads
 * consecutive DATA-ID children from a scanner placed inside the start tag and stops at the first
 * other content. It leaves the element's own closing tag to its caller. The list stays null until
 * a child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS
    {
#region Members
    
        /// <summary>
        /// Null when no child was read or assigned; ToXml then writes an element with no children.
        /// </summary>
        protected List< POSITIVE_INTEGER > m_DATA_ID;
        public List< POSITIVE_INTEGER > DATA_ID
        {
            get { return m_DATA_ID; }
            set { m_DATA_ID = value; }
        }    
#endregion        
#region ToXml    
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
        
        // Only the header is reserved: 5 plus the tag length, e.g. 13 for the 8-char DATA-IDS.
        sbXml.Reserve((uint)iSize);
        sbXml.Append( '<' );
        sbXml.Append( sTag );
        sbXml.Append( '>' , '\r' , '\n' );
            
        // Lists
        if ( m_DATA_ID != null )
        {
            foreach( POSITIVE_INTEGER obj in m_DATA_ID )
            {
                if ( obj != null )
                {
                    obj.ToXml( sbXml, "DATA-ID", "POSITIVE-INTEGER" );
                }
            }
        }
                    
        // trailer
        sbXml.AppendEndTag( sTag );
    }
#endregion    
#region FromXml
    public static END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS FromXml( string sXml )
    {
        RuntimeGuard.Check();
        using( XmlScanner s = new XmlScanner( sXml, "DATA-IDS" , false ) ) 
        {
            Boolean bScanEndTag;
            return FromXmlCore( s, out bScanEndTag );
        }
    }
    
    /// <summary>
    /// bScanEndTag is true when the start tag closed with '&gt;' or ScanTagEnd reports so. Only
    /// then are children read, and the caller must then match the closing tag.
    /// </summary>
    internal static unsafe END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS FromXmlCore( XmlScanner s, out Boolean bScanEndTag )
    {
        END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS obj = new END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS();
                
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
            s.TagStack[s.Depth] = "DATA-ID";
            while(true)
            {
                // move over whitespace
                s.SkipWhitespace();
                s.Reserve(9);
                // Stops at the first non-child. '<' and the name are compared a few chars at a
                // time by subtracting packed UTF-16 values and ORing the differences, so any
                // mismatch leaves a non-zero value. IsTagNameEnd(8) rejects longer names with the
                // same prefix.
                if( *((char*)s.Buffer + s.Pos) != '<' ||
                    *((char*)s.Buffer + s.Pos + 1) != 'D' ||
                    ( ( *((long*)((byte*)s.Buffer + (s.Pos + 1) * 2ul)) - 0x0041005400410044 ) |
                      ( (uint)( *((uint*)((byte*)s.Buffer + (s.Pos + 5) * 2ul)) - 0x0049002D ) ) |
                      ( (uint)( *((char*)((byte*)s.Buffer + (s.Pos + 7) * 2ul)) - 'D' ) ) ) != 0 ||
                    !s.IsTagNameEnd(8) )
                {
                    break;
                }
                // Skips '<' and the 7-char name, so the child parser starts right after the name.
                s.Pos += 0x8;

                if( obj.m_DATA_ID == null )
                {
                    obj.m_DATA_ID = new List<POSITIVE_INTEGER>();
                }

                bool bScanFinalEndTag;
                obj.m_DATA_ID.Add( POSITIVE_INTEGER.FromXmlCore( s, out bScanFinalEndTag ) );
    
                // A child with content leaves its closing tag here, and it must be '</DATA-ID'.
                // Reserve(0xA) covers those 9 chars and the one after them.
                if( bScanFinalEndTag )
                {
                    s.Reserve(0xA);
                   if( ( ((uint)( *((uint*)((byte*)s.Buffer + (s.Pos + 0) * 2ul)) - 0x002F003C)) | 
                         ( *((long*)((byte*)s.Buffer + (s.Pos + 2) * 2ul)) - 0x0041005400410044 ) | 
                         ( ((uint)( *((uint*)((byte*)s.Buffer + (s.Pos + 6) * 2ul)) - 0x0049002D)) |
                           ( (uint)( *((char*)((byte*)s.Buffer + (s.Pos + 8) * 2ul)) - 'D' ) ) ) ) != 0 )
                    {
                        s.ThrowEndTagExpected("DATA-ID"); // expecting </data-id>
                    }
                    // After 9 chars are consumed, a '>' is stepped over and anything else goes to
                    // SkipTagRest.
                    s.Pos += 0x9;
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
            if( obj.m_DATA_ID != null )
            {
                obj.m_DATA_ID.TrimExcess();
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
