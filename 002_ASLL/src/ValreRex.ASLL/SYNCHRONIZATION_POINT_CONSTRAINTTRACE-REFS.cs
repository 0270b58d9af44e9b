/*
 * Converts a container of trace-reference entries to and from XML text; each entry is a
 * SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF. Writing emits the opening tag, each
 * non-null entry, then the end tag. Reading takes a scanner positioned after the opening tag's
 * name, pushes the expected child name on the scanner's end-tag stack, and loops while the next
 * markup is the child start tag. Each entry's FromXml advances the same scanner, and this method
 * then consumes the entry's end tag when one is pending.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFS;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace ValreRex.ASLL
{
    public class SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFS
    {
        #region Attributes / Properties
        /// <summary>
        /// Null until a first entry is read or assigned; null and empty both write an element with
        /// no children.
        /// </summary>
        protected List<SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF> m_TRACE_REF;
        public List<SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF> TRACE_REF
        { get{return m_TRACE_REF;}
          set{ m_TRACE_REF = value;}
        }
        #endregion
        #region XML IO
        /// <summary>
        /// Writes the object as XML in a stream.
        /// </summary>
        /// <param name="sbXml">The stream to write the XML content.</param>
        /// <param name="sTag">The tag used by the instance.</param>
        public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            debug.check();
            InternalToXml( sbXml, sTag );
            // Only the public wrapper adds the trailing line break.
            sbXml.Append( '\r', '\n');
        }
        internal void InternalToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            int iLength = 5 + sTag.Length;
            // Reserves the tag length plus five, for the brackets and the line break.
            sbXml.EnsureCapacity( (uint) iLength );
            sbXml.Append('<');
            sbXml.Append( sTag);
            sbXml.Append( '>', '\r', '\n');
            if (  m_TRACE_REF != null )
            {
                foreach ( SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF tracesyncpoint in m_TRACE_REF )
                {
                    // The third argument equals the entry's own type name, so the entry omits the
                    // xsi:type attribute.
                    if ( tracesyncpoint != null ) tracesyncpoint.ToXml( sbXml, "TRACE-REF", "SYNCHRONIZATION-POINT-CONSTRAINTTRACE-REFSTRACE-REF" );
                }
            }
            sbXml.WriteEndTag( sTag );
        }
        /// <summary>
        /// Returns an instance depicted by the given XML code.
        /// </summary>
        /// <param name="sXml">The XML code which depicted the instance to return.</param>
        /// <returns>Returns the instance of the C# class SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFS depicted by the given code.</returns>
        /// <exception cref="XmlScanException">If some XML markup is wrong or incomplete XmlScanException is thrown.</exception>
        public static SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFS FromXml(string sXml)
        {
            debug.check();
            // The root tag name passed here is what the scanner expects the text to open with.
            using (XmlScanner staticScanner = new XmlScanner(sXml, "TRACE-REFS", false))
            {
                bool bDummy;
                return FromXml( staticScanner, out bDummy );
            }
        }       
        internal unsafe static SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFS FromXml( XmlScanner s, out bool bScanEndTag )
        {
            SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFS obj = new SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFS();
            bScanEndTag = true;
            // '>' ends the start tag at once; otherwise ScanTagEnd decides whether content
            // follows, and when it returns false only spaces are skipped.
            if ( *(s.m_spTagName + s.m_iTagNameIndex) == '>' ) { ++s.m_iTagNameIndex; }
            else { bScanEndTag = s.ScanTagEnd(); }
            if ( bScanEndTag )
            {
                // Must be matched by the decrement after the loop so the end-tag stack depth
                // follows the nesting.
                ++s.m_iScanTagEndIndex; s.m_scanTagEndVector[s.m_iScanTagEndIndex] = "TRACE-REF";
                while ( true )                
                {
                    s.SkipSpaces();
                    // The start-tag test reads offsets 0 through 9, four characters per long and
                    // one per ushort.
                    s.EnsureBufferedChars( 11 );
                    // The block differences are ORed, so the test passes only when all blocks
                    // match; otherwise, or if SkipBuffer fails, the loop stops and the entries
                    // read so far are kept.
                    if ( *(s.m_spTagName + s.m_iTagNameIndex) != '<' || *(s.m_spTagName + (int) (s.m_iTagNameIndex + 1) ) != 'T' || ( (*(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 1))) - 18859102617862228L | (*(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 5))) - 19422125583302725L | (uint) ( *(ushort*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 9) ) - 70 )) != 0L || !s.SkipBuffer( 10u ) ) { break; }
                    s.m_iTagNameIndex += 10;
                    if ( obj.m_TRACE_REF == null ) { obj.m_TRACE_REF = new List<SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF>(); }
                    bool bDummy;
                    // bDummy tells whether the entry left an explicit end tag to consume.
                    obj.m_TRACE_REF.Add( SYNCHRONIZATION_POINT_CONSTRAINTTRACE_REFSTRACE_REF.FromXml( s, out bDummy ) );
                    if ( bDummy )
                    {
                        s.EnsureBufferedChars( 12 );
                        // Compares 11 characters at offsets 0 through 10 against the end tag; a
                        // mismatch is reported through IssueForeignEndTag, and the index still
                        // moves past 11 characters.
                        if ( (((*(uint*) (s.m_spTagName + s.m_iTagNameIndex)) - 3080252u) | (*(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 2))) - 18859102617862228L | (*(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 6))) - 19422125583302725L | (uint) ( *(ushort*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 10 )) - 70 )) != 0L ) { s.IssueForeignEndTag( "TRACE-REF" ); }
                        s.m_iTagNameIndex += 11;
                        // Anything other than '>' after the end-tag name goes to ScanTagEndError.
                        if ( *(s.m_spTagName + s.m_iTagNameIndex) == '>' ) { ++s.m_iTagNameIndex; }
                        else { s.ScanTagEndError(); }
                    }
                }
                if ( obj.m_TRACE_REF != null ) { obj.m_TRACE_REF.TrimExcess(); }               
                --s.m_iScanTagEndIndex;
                s.SkipSpaces();
            }
            else { s.SkipSpaces(); }
            // An element with no entries yields an object whose list is null.
            return obj;
        }
        #endregion
    }
}
