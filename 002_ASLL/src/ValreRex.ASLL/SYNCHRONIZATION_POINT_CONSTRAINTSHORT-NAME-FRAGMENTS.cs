/*
 * Maps an element that holds a repeated child list to and from XML text. Writing emits the opening
 * tag, then each non-null list entry as a child element, then the end tag. Reading shares one
 * scanner with the child type's FromXml: both move the same buffer pointer and index forward. The
 * public string overload wraps the text in a scanner and calls the internal overload, which
 * expects the scanner to sit just after the opening tag's name. Children are read in a loop until
 * the next markup is not the expected child start tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace ValreRex.ASLL
{
    public class SYNCHRONIZATION_POINT_CONSTRAINTSHORT_NAME_FRAGMENTS
    {
        #region Attributes / Properties
        /// <summary>
        /// Stays null until the first child is read or a caller sets it; writing and reading both
        /// treat null as having no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        { get{return m_SHORT_NAME_FRAGMENT;}
          set{ m_SHORT_NAME_FRAGMENT = value;}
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
            // The line break is added only here, so nested writes made through InternalToXml do
            // not get an extra one.
            sbXml.Append( '\r', '\n');
        }
        internal void InternalToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            // Five plus the tag length covers '<', the tag, '>' and the CR LF pair; for a
            // 20-character tag that is 25.
            int iLength = 5 + sTag.Length;
            sbXml.EnsureCapacity( (uint) iLength );
            sbXml.Append('<');
            sbXml.Append( sTag);
            sbXml.Append( '>', '\r', '\n');
            if (  m_SHORT_NAME_FRAGMENT != null )
            {
                foreach ( SHORT_NAME_FRAGMENT shortnamefragment in m_SHORT_NAME_FRAGMENT )
                {
                    // Null entries are skipped without output, so a list that holds nulls reads
                    // back shorter.
                    if ( shortnamefragment != null ) shortnamefragment.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
                }
            }
            sbXml.WriteEndTag( sTag );
        }
        /// <summary>
        /// Returns an instance depicted by the given XML code.
        /// </summary>
        /// <param name="sXml">The XML code which depicted the instance to return.</param>
        /// <returns>Returns the instance of the C# class SYNCHRONIZATION_POINT_CONSTRAINTSHORT_NAME_FRAGMENTS depicted by the given code.</returns>
        /// <exception cref="XmlScanException">If some XML markup is wrong or incomplete XmlScanException is thrown.</exception>
        public static SYNCHRONIZATION_POINT_CONSTRAINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            debug.check();
            // The scanner gets the expected root tag name and is disposed when parsing returns or
            // throws.
            using (XmlScanner staticScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bDummy;
                // The end-tag flag is only needed by nested callers, so it is discarded here.
                return FromXml( staticScanner, out bDummy );
            }
        }       
        internal unsafe static SYNCHRONIZATION_POINT_CONSTRAINTSHORT_NAME_FRAGMENTS FromXml( XmlScanner s, out bool bScanEndTag )
        {
            SYNCHRONIZATION_POINT_CONSTRAINTSHORT_NAME_FRAGMENTS obj = new SYNCHRONIZATION_POINT_CONSTRAINTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right here means the start tag has closed; otherwise ScanTagEnd consumes the
            // rest of the tag, and when it returns false no children are read.
            if ( *(s.m_spTagName + s.m_iTagNameIndex) == '>' ) { ++s.m_iTagNameIndex; }
            else { bScanEndTag = s.ScanTagEnd(); }
            if ( bScanEndTag )
            {
                // Pushes the expected child name onto the scanner's end-tag stack; the decrement
                // after the loop pops it, so the push and pop must stay paired.
                ++s.m_iScanTagEndIndex; s.m_scanTagEndVector[s.m_iScanTagEndIndex] = "SHORT-NAME-FRAGMENT";
                while ( true )                
                {
                    s.SkipSpaces();
                    // The start-tag test below reads characters at offsets 0 through 19, so they
                    // must be buffered before the pointer reads.
                    s.EnsureBufferedChars( 21 );
                    // Each block (four characters per long, two per uint, one per ushort) is
                    // subtracted from a constant and the results are ORed, so the sum is zero only
                    // if every block matches. Any mismatch, a first character other than '<', or a
                    // failed SkipBuffer ends the loop.
                    if ( *(s.m_spTagName + s.m_iTagNameIndex) != '<' || *(s.m_spTagName + (int) (s.m_iTagNameIndex + 1) ) != 'S' || ( (*(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 1))) - 23081287397408851L | (*(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 5))) - 18296208496590932L | (*(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 9))) - 19703441647796301L | (*(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 13))) - 21673878153658450L | (*(uint*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 17))) - 5111877u | (uint) ( *(ushort*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 19) ) - 84 )) != 0L || !s.SkipBuffer( 20u ) ) { break; }
                    // Skips the 20 matched characters, which leaves the child parser just after
                    // its tag name, as it expects.
                    s.m_iTagNameIndex += 20;
                    // The list is created only for the first child, so an element with no children
                    // keeps it null.
                    if ( obj.m_SHORT_NAME_FRAGMENT == null ) { obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                    bool bDummy;
                    obj.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( s, out bDummy ) );
                    // True means the child had content and its end tag still has to be consumed
                    // here; false means the child closed within its own start tag.
                    if ( bDummy )
                    {
                        s.EnsureBufferedChars( 22 );
                        // This end-tag test covers offsets 0 through 20; the extra buffered
                        // character is the closing '>' checked next. A mismatch is reported
                        // through IssueForeignEndTag.
                        if ( (((*(uint*) (s.m_spTagName + s.m_iTagNameIndex)) - 3080252u) | (*(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 2))) - 23081287397408851L | (*(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 6))) - 18296208496590932L | (*(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 10))) - 19703441647796301L | (*(long*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 14))) - 21673878153658450L | (*(uint*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 18))) - 5111877u | (uint) ( *(ushort*) (s.m_spTagName + (int) (s.m_iTagNameIndex + 20) ) - 84 )) != 0L )
                        { s.IssueForeignEndTag( "SHORT-NAME-FRAGMENT" ); }
                        // The index moves past the end-tag name even when the name did not match.
                        s.m_iTagNameIndex += 21;
                        if ( *(s.m_spTagName + s.m_iTagNameIndex) == '>' ) { ++s.m_iTagNameIndex; }
                        else { s.ScanTagEndError(); }
                    }
                }
                // Drops unused list capacity once all children are read.
                if ( obj.m_SHORT_NAME_FRAGMENT != null ) { obj.m_SHORT_NAME_FRAGMENT.TrimExcess(); }               
                --s.m_iScanTagEndIndex;
                s.SkipSpaces();
            }
            else { s.SkipSpaces(); }
            // With no children, the returned object still has a null list.
            return obj;
        }
        #endregion
    }
}
