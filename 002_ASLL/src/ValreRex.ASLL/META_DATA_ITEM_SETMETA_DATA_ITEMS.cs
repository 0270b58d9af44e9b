/*
 * Writes and reads the META-DATA-ITEMS container, a list of META-DATA-ITEM children. ToXml wraps
 * WriteXml and adds CRLF, and WriteXml writes each non-null child under the tag META-DATA-ITEM.
 * FromXml creates a scanner for the root META-DATA-ITEMS and calls ScanXml. ScanXml loops while
 * the next start tag is exactly META-DATA-ITEM, passes the cursor to META_DATA_ITEM.ScanXml for
 * each one, checks the matching end tag when the child reports one, and stops at any other
 * content.
 */
using ValreRex.Xml.Dialects.File_META_DATA_ITEM_SETMETA_DATA_ITEMS;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;



namespace ValreRex.ASLL
{
    public partial class META_DATA_ITEM_SETMETA_DATA_ITEMS
    {
        /// <summary>
        /// Null until the first child is scanned; a null or empty list writes an empty container.
        /// </summary>
        protected List<META_DATA_ITEM> m_META_DATA_ITEM;

        public List<META_DATA_ITEM> META_DATA_ITEM
        {
            get
            {
                return m_META_DATA_ITEM;
            }
            set
            {
                this.m_META_DATA_ITEM = value;
            }
        }

        public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            RuntimeCheck.Verify();
            WriteXml( sbXml, sTag );
            sbXml.Append( '\r', '\n' );
        }

        internal void WriteXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
        {
            // Reserves room only for the start tag; each child reserves its own space.
            int iSize = 5 + sTag.Length;
            sbXml.EnsureSize(unchecked((uint)iSize));

            sbXml.Append( '<' );
            sbXml.Append( sTag );
            sbXml.Append( '>', '\r', '\n' );
            if ( m_META_DATA_ITEM != null )
            {
                foreach ( META_DATA_ITEM elem in m_META_DATA_ITEM )
                {
                    // Each non-null child is written with tag and type name META-DATA-ITEM; null
                    // entries are skipped.
                    if ( elem != null ) elem.ToXml( sbXml, "META-DATA-ITEM", "META-DATA-ITEM" );
                }
            }

            sbXml.AppendEndTag( sTag );
        }

        public static META_DATA_ITEM_SETMETA_DATA_ITEMS FromXml( string sXml )
        {
            RuntimeCheck.Verify();

            using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "META-DATA-ITEMS", false ) )
            {
                bool bDummy;
                return ScanXml( s, out bDummy );
            }
        }

        internal static unsafe META_DATA_ITEM_SETMETA_DATA_ITEMS ScanXml( global::Native.XmlStreamScanner s, out bool bScanEndTag )
        {
            META_DATA_ITEM_SETMETA_DATA_ITEMS data = new META_DATA_ITEM_SETMETA_DATA_ITEMS();

            bScanEndTag = true;

            // A plain '>' after the tag name means children may follow; otherwise
            // ScanComplexStartTagEnd decides bScanEndTag.
            if ( *( ushort* )( s.pInputText + s.iInputText ) == '>' )
            {
                s.iInputText += 1;
            }
            else
            {
                bScanEndTag = s.ScanComplexStartTagEnd();
            }

            if ( bScanEndTag )
            {
                s.iTagDepth++;
                // Pushes the child name onto the tag-name stack; it is popped after the loop.
                s.asTagNames[s.iTagDepth] = "META-DATA-ITEM";
                while ( true )
                {
                    s.SkipWS();
                    // 16 chars: '<', the 14-char name, and the char that follows it.
                    s.EnsureCapacity( 2 + 14 );

                    // '<' and 'M' first, then longs at offsets 1, 5 and 9 plus a uint at 13 cover
                    // the 14 chars META-DATA-ITEM; IsEndOfTagName(15) rejects longer names such as
                    // META-DATA-ITEMS, and any mismatch ends the loop.
                    if (*(ushort*)(s.pInputText + s.iInputText) != '<'
                        || *(ushort*)(s.pInputText + s.iInputText + 1u) != 'M'
                        || ((*(long*)(s.pInputText + s.iInputText + 1u) - (((long)'A' << 48) | ((long)'T' << 32) | ((long)'E' << 16) | 'M'))
                            | (*(long*)(s.pInputText + s.iInputText + 5u) - (((long)'T' << 48) | ((long)'A' << 32) | ((long)'D' << 16) | '-'))
                            | (*(long*)(s.pInputText + s.iInputText + 9u) - (((long)'T' << 48) | ((long)'I' << 32) | ((long)'-' << 16) | 'A'))
                            | (long)(*(uint*)(s.pInputText + s.iInputText + 13u) - (((uint)'M' << 16) | 'E'))) != 0L
                        || !s.IsEndOfTagName(15u))
                    {
                        break;
                    }
                    else
                    {
                        // Skips '<' and the name (1 + 14 = 15 chars).
                        s.iInputText += (2 + 13);

                        // The list is created lazily, so a container with no items leaves the
                        // property null.
                        if (data.m_META_DATA_ITEM == null) data.m_META_DATA_ITEM = new List<META_DATA_ITEM>();
                        bool bElementEndTag;
                        // Parsing of each item is handed to META_DATA_ITEM.ScanXml, with the
                        // cursor at its attributes.
                        data.m_META_DATA_ITEM.Add(ValreRex.ASLL.META_DATA_ITEM.ScanXml(s, out bElementEndTag));
                        if (bElementEndTag)
                        {
                            s.EnsureCapacity(2 + 14 + 1);
                            // '</' as one uint, then the name as three longs and a uint from
                            // offset 2; a mismatch throws through ThrowUnexpectedEndTag.
                            if (((long)(*(uint*)(s.pInputText + s.iInputText) - (((uint)'/' << 16) | '<'))
                                    | (*(long*)(s.pInputText + s.iInputText + 2u) - (((long)'A' << 48) | ((long)'T' << 32) | ((long)'E' << 16) | 'M'))
                                    | (*(long*)(s.pInputText + s.iInputText + 6u) - (((long)'T' << 48) | ((long)'A' << 32) | ((long)'D' << 16) | '-'))
                                    | (*(long*)(s.pInputText + s.iInputText + 10u) - (((long)'T' << 48) | ((long)'I' << 32) | ((long)'-' << 16) | 'A'))
                                    | (long)(*(uint*)(s.pInputText + s.iInputText + 14u) - (((uint)'M' << 16) | 'E'))) != 0L)
                            {
                                s.ThrowUnexpectedEndTag("META-DATA-ITEM");
                            }

                            // Skips '</' plus the 14 name chars.
                            s.iInputText += (2 + 14);

                            if (*(ushort*)(s.pInputText + s.iInputText) == '>')
                            {
                                s.iInputText += 1;
                            }
                            else
                            {
                                s.SkipEndTagRest();
                            }
                        }
                    }
                }

                // Drops spare capacity; the depth pushed before the loop is then popped.
                if ( data.m_META_DATA_ITEM != null ) data.m_META_DATA_ITEM.TrimExcess();
                s.iTagDepth--;
                s.SkipWS();
            }
            else
            {
                s.SkipWS();
            }

            return data;
        }

        public META_DATA_ITEM_SETMETA_DATA_ITEMS()
        {

        }
    }
}
