/*
 * Reads and writes a container element that holds a list of DISABLED-MODE-IREF children, each of
 * type R_MODE_IN_ATOMIC_SWC_INSTANCE_REF. ToXml_Intern writes a start tag without attributes, then
 * each non-null list entry through the child's own ToXml, then the end tag. The scanner overload
 * of FromXml finishes the start tag, then repeatedly matches "<DISABLED-MODE-IREF". For each
 * match, it lets the child parser read the attributes and content, and then it checks the child's
 * closing tag itself. While it reads children, it raises the scanner's iLevel and stores the child
 * name in aTagName at that level, and it restores the level afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BACKGROUND_EVENTDISABLED_MODE_IREFS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class BACKGROUND_EVENTDISABLED_MODE_IREFS
    {
        #region Datenmember
        /// <summary>
        /// A null list writes no children. Parsing leaves the list null when the container holds no
        /// DISABLED-MODE-IREF element.
        /// </summary>
        protected List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;
        #endregion
        #region Eigenschaften
        public List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF
        {
            get { return m_DISABLED_MODE_IREF; }
            set { m_DISABLED_MODE_IREF = value; }
        }
        #endregion
        #region XML Input/Output
        #region ToXml
        /// <include file='../doc/ValreRex.ASLL.xml' path='ValreRex/ASLL/BACKGROUND_EVENTDISABLED_MODE_IREFS/ToXml/XmlStreamWriter-String' />
        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            RuntimeGuard.Check();
            this.ToXml_Intern( sbXml, sTag );
            sbXml.Append( "\r\n" );
        }
        internal void ToXml_Intern( XmlStreamWriter sbXml, string sTag )
        {
            // The reserved space depends only on the tag length; the children are written through
            // their own ToXml calls.
            sbXml.MinLength( (uint)(5 + sTag.Length) );
            // Start-Tag schreiben
            sbXml.Append( '<' ).Append( sTag );
            sbXml.Append( ">\r\n" );
            if( m_DISABLED_MODE_IREF != null )
            {
                foreach( R_MODE_IN_ATOMIC_SWC_INSTANCE_REF x in m_DISABLED_MODE_IREF )
                {
                    // Null entries are skipped. For example, a list [a, null, b] writes two
                    // children and parses back as a list of two.
                    if( x != null )
                    {
                        x.ToXml( sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF" );
                    }
                }
            }
            sbXml.Append( "</" ).Append( sTag ).Append( '>' );
        }
        #endregion
        #region FromXml
        /// <include file='../doc/ValreRex.ASLL.xml' path='ValreRex/ASLL/BACKGROUND_EVENTDISABLED_MODE_IREFS/FromXml/String' />
        public static BACKGROUND_EVENTDISABLED_MODE_IREFS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using( XmlScanner Scanner = new XmlScanner( sXml, "DISABLED-MODE-IREFS", false ) )
            {
                bool bScanEndTag;
                return FromXml( Scanner, out bScanEndTag );
            }
        }
        internal static unsafe BACKGROUND_EVENTDISABLED_MODE_IREFS FromXml( XmlScanner s, out bool bScanEndTag )
        {
            BACKGROUND_EVENTDISABLED_MODE_IREFS x = new BACKGROUND_EVENTDISABLED_MODE_IREFS();
            bScanEndTag = true;
            // No attributes are read here. A '>' is consumed directly; otherwise
            // NotClosedComplexStartTag decides whether children and a closing tag follow.
            if( s.pText[s.iIndex] == '>' )
            {
                s.iIndex += 1;
            }
            else
            {
                bScanEndTag = s.NotClosedComplexStartTag();
            }
            if( bScanEndTag )
            {
                #region Unterelemente scannen
                // The level is raised only for the child loop and lowered again before the method
                // returns.
                s.iLevel += 1;
                s.aTagName[s.iLevel] = "DISABLED-MODE-IREF";
                while( true )
                {
                    s.SkipWS();
                    // 20 characters cover the 19 characters compared below plus the character at
                    // offset 19 that Check16 reads.
                    s.MinLength( 20 );
                    // The loop ends at the first thing that is not a DISABLED-MODE-IREF start tag,
                    // normally the container's own closing tag. This method leaves that closing
                    // tag unread.
                    if( s.pText[s.iIndex] != '<' || s.pText[s.iIndex + 1] != 'D' || s.pText[s.iIndex + 2] != 'I' || s.pText[s.iIndex + 3] != 'S' || s.pText[s.iIndex + 4] != 'A' || s.pText[s.iIndex + 5] != 'B' || s.pText[s.iIndex + 6] != 'L' || s.pText[s.iIndex + 7] != 'E' || s.pText[s.iIndex + 8] != 'D' || s.pText[s.iIndex + 9] != '-' || s.pText[s.iIndex + 10] != 'M' || s.pText[s.iIndex + 11] != 'O' || s.pText[s.iIndex + 12] != 'D' || s.pText[s.iIndex + 13] != 'E' || s.pText[s.iIndex + 14] != '-' || s.pText[s.iIndex + 15] != 'I' || s.pText[s.iIndex + 16] != 'R' || s.pText[s.iIndex + 17] != 'E' || s.pText[s.iIndex + 18] != 'F' || !s.Check16( 19 ) )
                    {
                        break;
                    }
                    s.iIndex += 19;
                    // The list is created on the first match, so a container with no children
                    // keeps a null list.
                    if( x.m_DISABLED_MODE_IREF == null )
                    {
                        x.m_DISABLED_MODE_IREF = new List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
                    }
                    bool bScanEndTag1;
                    // The child parser starts right after the element name, which has just been
                    // skipped, and begins by reading attributes.
                    x.m_DISABLED_MODE_IREF.Add( R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.FromXml( s, out bScanEndTag1 ) );
                    // When the child reports pending content, this method consumes the exact text
                    // "</DISABLED-MODE-IREF>". That is 20 characters plus '>', which is why 21
                    // characters are requested.
                    if( bScanEndTag1 )
                    {
                        s.MinLength( 21 );
                        if( s.pText[s.iIndex] != '<' || s.pText[s.iIndex + 1] != '/' || s.pText[s.iIndex + 2] != 'D' || s.pText[s.iIndex + 3] != 'I' || s.pText[s.iIndex + 4] != 'S' || s.pText[s.iIndex + 5] != 'A' || s.pText[s.iIndex + 6] != 'B' || s.pText[s.iIndex + 7] != 'L' || s.pText[s.iIndex + 8] != 'E' || s.pText[s.iIndex + 9] != 'D' || s.pText[s.iIndex + 10] != '-' || s.pText[s.iIndex + 11] != 'M' || s.pText[s.iIndex + 12] != 'O' || s.pText[s.iIndex + 13] != 'D' || s.pText[s.iIndex + 14] != 'E' || s.pText[s.iIndex + 15] != '-' || s.pText[s.iIndex + 16] != 'I' || s.pText[s.iIndex + 17] != 'R' || s.pText[s.iIndex + 18] != 'E' || s.pText[s.iIndex + 19] != 'F' )
                        {
                            s.EndTagFehlt( "DISABLED-MODE-IREF" );
                        }
                        s.iIndex += 20;
                        if( s.pText[s.iIndex] == '>' )
                        {
                            s.iIndex += 1;
                        }
                        else
                        {
                            // Any character other than '>' after the matched name is reported
                            // through EndTagUnerwartet.
                            s.EndTagUnerwartet();
                        }
                    }
                }
                // Releases the list's unused capacity once no more children will be added.
                if( x.m_DISABLED_MODE_IREF != null ) { x.m_DISABLED_MODE_IREF.TrimExcess(); }
                #endregion
                s.iLevel -= 1;
                s.SkipWS();
            }
            else
            {
                s.SkipWS();
            }
            // The container's own end tag is not consumed here. When bScanEndTag is true, the
            // caller must read it.
            return x;
        }
        #endregion
        #endregion
    }
}
