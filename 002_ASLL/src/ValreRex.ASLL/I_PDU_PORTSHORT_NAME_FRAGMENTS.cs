/*
 * Converts a container element holding a list of SHORT-NAME-FRAGMENT children to and from XML
 * text. WriteXml emits the open tag, each non-null child and the close tag, and ToXml adds a
 * trailing line break. FromXml walks an XmlStreamScanner by raw character pointers, reading
 * repeated child elements until something else appears. The scanner's Position, Depth and TagStack
 * are shared with the child parser, so calls must keep them in step.
 */
using ValreRex.Xml.Dialects.File_I_PDU_PORTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Runtime;
using System.Diagnostics;

namespace ValreRex.ASLL 
{
    #region Members
    // <I_PDU_PORTSHORT-NAME-FRAGMENTS>
    // </I_PDU_PORTSHORT-NAME-FRAGMENTS>
    #endregion Members

    #region SC.Builder
    public class I_PDU_PORTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned, so a missing list and
        /// an empty one stay distinct.
        /// </summary>
        protected List< ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List< ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get {                  return m_SHORT_NAME_FRAGMENT; }
            set {                  m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Debug.Assert( null != sbXml);
            WriteXml( sbXml, sTag);
            sbXml.Append( "\r\n");
        }
        internal void WriteXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves the tag length plus 5, so a 3-character tag reserves 8 characters.
            int nOpenTag = 5/* <></> */ + sTag.Length;
            sbXml.CheckCapacity( (uint)nOpenTag);
            sbXml.Append( '<');
            sbXml.Append( sTag);
            sbXml.Append( ">\r\n");
            // A null list still writes an empty open/close pair.
            if( null!= m_SHORT_NAME_FRAGMENT)
            {
                foreach( ValreRex.ASLL.SHORT_NAME_FRAGMENT value in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped rather than written as empty elements.
                    if( null!= value)
                    {
                        value.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendCloseTag( sTag);
        }

        public static ValreRex.ASLL.I_PDU_PORTSHORT_NAME_FRAGMENTS FromXml( string sXml)
        {
            Debug.Assert( !string.IsNullOrEmpty( sXml));
            // The scanner is disposed when parsing ends, so the returned object must not depend on
            // it.
            using( global::Native.XmlStreamScanner struct_in = new global::Native.XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml( struct_in, out bScanEndTag);
            }
        }
        internal static unsafe ValreRex.ASLL.I_PDU_PORTSHORT_NAME_FRAGMENTS FromXml( global::Native.XmlStreamScanner struct_in, out bool bScanEndTag)
        {
            ValreRex.ASLL.I_PDU_PORTSHORT_NAME_FRAGMENTS item = new ValreRex.ASLL.I_PDU_PORTSHORT_NAME_FRAGMENTS();
            // Defaults to true, meaning the element has content and the caller must consume a
            // closing tag.
            bScanEndTag=true;
            // <I_PDU_PORTSHORT-NAME-FRAGMENTS>
            char* chptr = (char*)struct_in.Buffer.ToPointer();
            if( chptr[struct_in.Position] == '>')
            {
                ++struct_in.Position;
            }
            else
            {
                // ScanStartTagEnd's result decides whether children are read and is passed back to
                // the caller.
                bScanEndTag = struct_in.ScanStartTagEnd();
            }
            // Loop
            if( bScanEndTag)
            {
                ++struct_in.Depth;
                // Records the expected child name at the new depth before any child is parsed.
                struct_in.TagStack[struct_in.Depth] = "SHORT-NAME-FRAGMENT";
            while( true)
            {
                // SHORT-NAME-FRAGMENT
                struct_in.SkipWhitespace();
                struct_in.CheckCapacity(21);
                // The pointer is re-read after CheckCapacity, so each read uses the current
                // buffer.
                chptr = (char*)struct_in.Buffer.ToPointer();
                // Matches the start tag the code comment names, comparing packed integer blocks,
                // then requires the name to end at offset 20.
                if( 60 == chptr[struct_in.Position] && 83 == chptr[struct_in.Position + 1] && 0 == (*(long*)&chptr[struct_in.Position + 1] - 23081287397408851L | *(long*)&chptr[struct_in.Position + 5] - 18296208496590932L | *(long*)&chptr[struct_in.Position + 9] - 19703441647796301L | *(long*)&chptr[struct_in.Position + 13] - 21673878153658450L | (*(uint*)&chptr[struct_in.Position + 17] - 5111877) | (*(ushort*)&chptr[struct_in.Position + 19] - 84)) && struct_in.IsTagNameEnd(20))
                {
                    struct_in.Position += 20;
                    if( null == item.m_SHORT_NAME_FRAGMENT)
                    {
                        item.m_SHORT_NAME_FRAGMENT = new List< ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanSHORT_NAME_FRAGMENT = true;
                    item.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( struct_in, out bScanSHORT_NAME_FRAGMENT));
                    // The closing tag is checked only when the child reported that it has content.
                    if( bScanSHORT_NAME_FRAGMENT)
                    {
                        // </SHORT-NAME-FRAGMENT>
                        struct_in.CheckCapacity(22);
                        chptr = (char*)struct_in.Buffer.ToPointer();
                        if( 0 != (*(uint*)&chptr[struct_in.Position] - 3080252 | *(long*)&chptr[struct_in.Position + 2] - 23081287397408851L | *(long*)&chptr[struct_in.Position + 6] - 18296208496590932L | *(long*)&chptr[struct_in.Position + 10] - 19703441647796301L | *(long*)&chptr[struct_in.Position + 14] - 21673878153658450L | (*(uint*)&chptr[struct_in.Position + 18] - 5111877) | (*(ushort*)&chptr[struct_in.Position + 20] - 84)))
                        {
                            // Any other text here throws instead of being skipped.
                            struct_in.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        // Moves past the closing tag name; a '>' is consumed directly, otherwise
                        // SkipToTagEnd moves on to the tag's end.
                        struct_in.Position += 21;
                        if( chptr[struct_in.Position] == '>')
                        {
                            ++struct_in.Position;
                        }
                        else
                        {
                            struct_in.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // Any other content ends the loop without consuming it, leaving the parent's
                    // closing tag for the caller.
                    break;
                }
            }
                if( null != item.m_SHORT_NAME_FRAGMENT)
                {
                    // Drops unused list capacity once parsing is finished.
                    item.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the depth pushed before the loop.
                --struct_in.Depth;
                struct_in.SkipWhitespace();
            }
            else
            {
                struct_in.SkipWhitespace();
            }
            // </I_PDU_PORTSHORT-NAME-FRAGMENTS>
            return item;
        }
    }
    #endregion SC.Builder
}
