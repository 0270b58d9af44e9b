/*
 * Writes and reads an XML container element whose children are SOMEIP-TP-CONNECTION elements. On
 * output, ToXml_TP_CONNECTIONS writes the opening tag under the caller's name and has each
 * non-null child write itself. It then closes the tag, and ToXml adds a CR LF after it. On input,
 * FromXml wraps the string in a scanner for TP-CONNECTIONS. TP_CONNECTIONS_FromXmlScanner pushes
 * the child name onto the scanner's skip-style key stack, hands each matching child to
 * SOMEIP_TP_CONNECTION's own scanner method and pops the stack before returning.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_TP_CONFIGTP_CONNECTIONS;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using ValreRex.Xml;
using ValreRex.Xml.Helper;



using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    /***************************************************************************
    * SOMEIP_TP_CONFIG/TP_CONNECTION\TP_CONNECTIONS
    ***************************************************************************/
    public partial class SOMEIP_TP_CONFIGTP_CONNECTIONS
    #region SOMEIP_TP_CONFIGTP_CONNECTIONS
    {
        /***********************************************************************
        *
        ***********************************************************************/
        protected List<SOMEIP_TP_CONNECTION> m_SOMEIP_TP_CONNECTION;
        /// <summary>
        /// Exposes the backing list itself. On read, the list stays null when no child element is
        /// found, and a null list is written as an empty container.
        /// </summary>
        public List<SOMEIP_TP_CONNECTION> SOMEIP_TP_CONNECTION
        {
            get { return m_SOMEIP_TP_CONNECTION; }
            set { m_SOMEIP_TP_CONNECTION = value; }
        }

        /***********************************************************************
        *
        ***********************************************************************/
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The inner writer stops right after the end tag, so this public entry point appends
            // the line break itself.
            ToXml_TP_CONNECTIONS(sbXml, sTag);
            sbXml.Insert('\r', '\n');
        }

        /***********************************************************************
            <TP-CONNECTIONS>
        ***********************************************************************/
        internal void ToXml_TP_CONNECTIONS(XmlStreamWriter sbXml, string sTag)
        {
            // Counts the five bracket characters of "<x>" and "</x>" plus one copy of the tag
            // name, so "TP-CONNECTIONS" gives 5 + 14 = 19.
            int iXmlLength = 5/*</></>*/ + sTag.Length;

            sbXml.EnsureCapacity((uint)iXmlLength);

            /* ToXml Tag */
            sbXml.Insert('<');
            sbXml.Insert(sTag);
            sbXml.Insert('>', '\r', '\n'); /* end of tag */

            /* loop throug all element and ToXml them */

            if (this.m_SOMEIP_TP_CONNECTION != null)
            {
                // Null entries are skipped, so they vanish from the output and are not recreated
                // when the XML is read back.
                foreach (var _SOMEIP_TP_CONNECTION in this.m_SOMEIP_TP_CONNECTION)
                {
                    if (_SOMEIP_TP_CONNECTION != null)
                        _SOMEIP_TP_CONNECTION.ToXml(sbXml, "SOMEIP-TP-CONNECTION", @"SOMEIP-TP-CONNECTION");
                }
            }

            /* ToXml EndTag */
            sbXml.InsertEndTag(sTag);
        }

        /***********************************************************************
        *
        ***********************************************************************/
        public static SOMEIP_TP_CONFIGTP_CONNECTIONS FromXml(string sXml)
        {
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "TP-CONNECTIONS", false))
            {
                // At the top level the end-tag flag is not needed, so it is discarded.
                return TP_CONNECTIONS_FromXmlScanner(s, out _);
            }
        }

        /***********************************************************************
            <TP-CONNECTIONS>
        ***********************************************************************/
        internal static SOMEIP_TP_CONFIGTP_CONNECTIONS TP_CONNECTIONS_FromXmlScanner(XmlStreamScanner s, out bool bScanEndTag)
        {
            // The result is created up front, so even an element with no content comes back as a
            // non-null object with a null list.
            SOMEIP_TP_CONFIGTP_CONNECTIONS @this = new SOMEIP_TP_CONFIGTP_CONNECTIONS();

            bScanEndTag = true;


            // The scanner sits just after the tag name. A false result from GoBehindNextTagEnd is
            // handled as an element with no content to scan, and the empty object is returned at
            // once.
            if (s.PeekNext() == '>')
                s.SkipPeekBy(1);
            else
                bScanEndTag = s.GoBehindNextTagEnd(0);


            if (bScanEndTag == false)
            {
                s.SkipWhiteSpace();
                return @this;
            }

            // Only the break below leaves the loop, so every path after this push reaches the
            // matching pop before return.
            s.m_SkipStyleLookupKeyStackPointer++;
            s.m_SkipStyleLookupKeyStack[s.m_SkipStyleLookupKeyStackPointer] = @"SOMEIP-TP-CONNECTION"; /* push current element */

            while (true)
            {
                s.SkipWhiteSpace();
                // "<SOMEIP-TP-CONNECTION" is 21 characters, and one more is buffered so the check
                // at offset 21 can see what follows the name.
                s.EnsureMandatoryData(22);
                /* <SOMEIP-TP-CONNECTION> search for next element opening tag */
                if (((s.PeekNext(0) == '<')
                &&(s.PeekNext(1) == 'S')
                &&(s.PeekNext(2) == 'O')
                &&(s.PeekNext(3) == 'M')
                &&(s.PeekNext(4) == 'E')
                &&(s.PeekNext(5) == 'I')
                &&(s.PeekNext(6) == 'P')
                &&(s.PeekNext(7) == '-')
                &&(s.PeekNext(8) == 'T')
                &&(s.PeekNext(9) == 'P')
                &&(s.PeekNext(10) == '-')
                &&(s.PeekNext(11) == 'C')
                &&(s.PeekNext(12) == 'O')
                &&(s.PeekNext(13) == 'N')
                &&(s.PeekNext(14) == 'N')
                &&(s.PeekNext(15) == 'E')
                &&(s.PeekNext(16) == 'C')
                &&(s.PeekNext(17) == 'T')
                &&(s.PeekNext(18) == 'I')
                &&(s.PeekNext(19) == 'O')
                &&(s.PeekNext(20) == 'N')) &&
                s.SeekTagClose(21)) /* go beyond the closing of the tag */
                {
                    // Skips the 21 matched characters, so the child parser starts at '>' or the
                    // attributes, as this method does at its own start.
                    s.SkipPeekBy(21);
                    // The list is allocated only when the first child is found.
                    if (@this.m_SOMEIP_TP_CONNECTION == null)
                        @this.m_SOMEIP_TP_CONNECTION = new System.Collections.Generic.List<SOMEIP_TP_CONNECTION>();

                    bool bScanEndTagSOMEIP_TP_CONNECTION;
                    @this.m_SOMEIP_TP_CONNECTION.Add(ValreRex.ASLL.SOMEIP_TP_CONNECTION.SOMEIP_TP_CONNECTION_FromXmlScanner(s, out bScanEndTagSOMEIP_TP_CONNECTION));
                    if (bScanEndTagSOMEIP_TP_CONNECTION)
                    {
                        // 22 characters of "</SOMEIP-TP-CONNECTION" plus one so offset 22 can be
                        // tested for '>' below.
                        s.EnsureMandatoryData(23);
                        /* </SOMEIP-TP-CONNECTION search for element ending tag */
                        if (((s.PeekNext(0) == '<')
                        &&(s.PeekNext(1) == '/')
                        &&(s.PeekNext(2) == 'S')
                        &&(s.PeekNext(3) == 'O')
                        &&(s.PeekNext(4) == 'M')
                        &&(s.PeekNext(5) == 'E')
                        &&(s.PeekNext(6) == 'I')
                        &&(s.PeekNext(7) == 'P')
                        &&(s.PeekNext(8) == '-')
                        &&(s.PeekNext(9) == 'T')
                        &&(s.PeekNext(10) == 'P')
                        &&(s.PeekNext(11) == '-')
                        &&(s.PeekNext(12) == 'C')
                        &&(s.PeekNext(13) == 'O')
                        &&(s.PeekNext(14) == 'N')
                        &&(s.PeekNext(15) == 'N')
                        &&(s.PeekNext(16) == 'E')
                        &&(s.PeekNext(17) == 'C')
                        &&(s.PeekNext(18) == 'T')
                        &&(s.PeekNext(19) == 'I')
                        &&(s.PeekNext(20) == 'O')
                        &&(s.PeekNext(21) == 'N')) == false)
                        {
                            // When the end tag is not next, this moves past unread content. The
                            // code then takes the scanner to be at that end tag, since it skips
                            // exactly 22 characters.
                            s.ScanToEndTag("SOMEIP-TP-CONNECTION");
                        }
                        s.SkipPeekBy(22);
                        // A '>' right after the name is consumed directly; otherwise
                        // GoBehindNextTagEnd(1) moves past whatever precedes the '>'.
                        if (s.PeekNext(0) == '>')
                            s.SkipPeekBy(1);
                        else
                            s.GoBehindNextTagEnd(1);
                    }
                    continue;
                }
                // The first thing that is not a child opening tag ends the loop. The container's
                // own end tag is not consumed here; bScanEndTag tells the caller whether one is
                // expected.
                break;
            }

            if(@this.m_SOMEIP_TP_CONNECTION != null)
                @this.m_SOMEIP_TP_CONNECTION.TrimExcess();
            s.m_SkipStyleLookupKeyStackPointer--; /* pop current element */
            s.SkipWhiteSpace();

            return @this;
        }
    }
    #endregion
}
