/*
 * Converts a wrapper element that holds a list of SHORT-NAME-FRAGMENT children to and from XML.
 * ToXml_embedded writes the bare start tag, then each non-null list entry, then the closing tag.
 * FromXml_embedded accepts no attributes and reads consecutive SHORT-NAME-FRAGMENT children
 * through SHORT_NAME_FRAGMENT.FromXml_embedded, stopping at the first other content. The out flag
 * tells the caller whether it must still match the wrapper's closing tag.
 */
using XmlTokenizer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ASSEMBLY_SW_CONNECTOR_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ASSEMBLY_SW_CONNECTORSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null after parsing when no child was found, so a parsed empty wrapper gives null
        /// instead of an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        [DebuggerNonUserCode()]
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DevToolsRuntime.Check();
            ToXml_embedded(sbXml, sTag);
            sbXml.Append_embedded_unsafe('\r', '\n');
        }

        [DebuggerNonUserCode()]
        internal void ToXml_embedded(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the start tag; each child reserves its own space as it
            // writes.
            int index = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)index);
            sbXml.Append_embedded_unsafe('<');
            sbXml.Append_embedded_unsafe(sTag);
            sbXml.Append_embedded_unsafe('>', '\r', '\n');
            if( m_SHORT_NAME_FRAGMENT != null )
            {
                foreach( var x_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT )
                {
                    // Null entries are skipped, so a list that contains nulls writes fewer
                    // children than its Count.
                    if( x_SHORT_NAME_FRAGMENT != null )
                    {
                        x_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.Append_embedded_close(sTag);
        }

        /// \param sXml A string containing some XML, starting with a tag.
        /// \return An object corresponding to the XML.
        /// \exception ValreRex.Xml.Helper.XmlScanException Thrown when an error occurs while
        /// parsing the string.
        [DebuggerNonUserCode()]
        public static ASSEMBLY_SW_CONNECTORSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            DevToolsRuntime.Check();
            using( XmlTokenizer s = new XmlTokenizer(sXml, "SHORT-NAME-FRAGMENTS", false) )
            {
                bool bScanEndTag_d9;
                return FromXml_embedded(s, out bScanEndTag_d9);
            }
        }

        [DebuggerNonUserCode()]
        internal static unsafe ASSEMBLY_SW_CONNECTORSHORT_NAME_FRAGMENTS FromXml_embedded(XmlTokenizer s, out bool bScanEndTag)
        {
            ASSEMBLY_SW_CONNECTORSHORT_NAME_FRAGMENTS obj = new ASSEMBLY_SW_CONNECTORSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            if( *(ushort*)(s.chars+s.i) == '>' )
            {
                s.i++;
            }
            else
            {
                // Any attribute on this wrapper is rejected by the attribute-free scan.
                bScanEndTag = s.ScanEndTagOrNoWithoutAttributes();
            }
            if( bScanEndTag )
            {
                ++s.iTags;
                // A single push covers every iteration, since all children share the same tag
                // name.
                s.tags[s.iTags] = "SHORT-NAME-FRAGMENT";

                for(;;)
                {
                    s.SkipWhitespace();
                    // 21 = '<' + 19 characters of SHORT-NAME-FRAGMENT + 1 for the IsTagNameEnd
                    // test; the end tag needs 22 and the advance past '</SHORT-NAME-FRAGMENT' is
                    // 21.
                    s.EnsureLength(21);
                    if( *(ushort*)(s.chars+s.i) == '<' && *(ushort*)(s.chars+s.i+1) == 'S' && *(long*)(s.chars+s.i+1) == ('S'+('H'<<16)+'O'*4294967296L+'R'*281474976710656L) && *(long*)(s.chars+s.i+5) == ('T'+('-'<<16)+'N'*4294967296L+'A'*281474976710656L) && *(long*)(s.chars+s.i+9) == ('M'+('E'<<16)+'-'*4294967296L+'F'*281474976710656L) && *(long*)(s.chars+s.i+13) == ('R'+('A'<<16)+'G'*4294967296L+'M'*281474976710656L) && *(uint*)(s.chars+s.i+17) == 'E'+('N'<<16) && *(ushort*)(s.chars+s.i+19) == 'T' && s.IsTagNameEnd(20) )
                    {
                        s.i += 20;
                        // The list is created lazily on the first match, so zero children leave
                        // the field null.
                        if( obj.m_SHORT_NAME_FRAGMENT == null )
                        {
                            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        bool bScanEndTag_e13;
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_embedded(s, out bScanEndTag_e13));
                        if( bScanEndTag_e13 )
                        {
                            s.EnsureLength(22);
                            if( *(uint*)(s.chars+s.i) != '<'+('/'<<16) || *(long*)(s.chars+s.i+2) != ('S'+('H'<<16)+'O'*4294967296L+'R'*281474976710656L) || *(long*)(s.chars+s.i+6) != ('T'+('-'<<16)+'N'*4294967296L+'A'*281474976710656L) || *(long*)(s.chars+s.i+10) != ('M'+('E'<<16)+'-'*4294967296L+'F'*281474976710656L) || *(long*)(s.chars+s.i+14) != ('R'+('A'<<16)+'G'*4294967296L+'M'*281474976710656L) || *(uint*)(s.chars+s.i+18) != 'E'+('N'<<16) || *(ushort*)(s.chars+s.i+20) != 'T' )
                            {
                               s.ErrorExpectEndTag("SHORT-NAME-FRAGMENT");
                            }
                            s.i += 21;
                            if( *(ushort*)(s.chars+s.i) == '>' )
                            {
                                s.i++;
                            }
                            else
                            {
                               s.ErrorExpectEndTagClosingAngle();
                            }
                        }
                    }
                    else
                    {
                        // Any content other than another SHORT-NAME-FRAGMENT ends the list and is
                        // left for the caller's end-tag check.
                        break;
                    }
                }
                if( obj.m_SHORT_NAME_FRAGMENT != null )
                {
                    // Drops the spare capacity left over from growing the list during Add.
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                --s.iTags;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return obj;
        }
    }
}
