/*
 * Maps the FUP-DATA-ID-LISTS XML element to a class that holds a list of POSITIVE_INTEGER items,
 * and reads and writes it. Writing goes from ToXml to gfv, which emits the start tag, one child
 * element per non-null list item, and the end tag. Reading goes from FromXml to gfw, which works
 * directly on the scanner's character buffer and index. gfw collects consecutive child elements
 * into the list until the next element no longer matches. Both entry points call
 * VToolbox.INSTANCE.require() before doing any other work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    using System.Xml.Serialization;


    #region CLASS DEFINITION
    /// <summary>
    /// Class definition of the class <see cref="ETH_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS" />
    /// </summary>
    /// <remarks>
    /// Field code
    /// </remarks>
    #endregion
    public class ETH_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS
    {
        #region CSC FIELD
        /// <summary>
        /// <see cref="System.Collections.Generic.List&lt;POSITIVE_INTEGER&gt;" /> member variable with name FUP_DATA_ID_LIST of type System.Collections.Generic.List&lt;POSITIVE_INTEGER&gt; and tag <i>FUP-DATA-ID-LIST</i> used in this class as property name and data member name.
        /// </summary>
        protected System.Collections.Generic.List<POSITIVE_INTEGER> m_FUP_DATA_ID_LIST;
        /// <summary>
        /// <see cref="System.Collections.Generic.List&lt;POSITIVE_INTEGER&gt;" /> member variable with name FUP_DATA_ID_LIST of type System.Collections.Generic.List&lt;POSITIVE_INTEGER&gt; and tag <i>FUP-DATA-ID-LIST</i>
        /// </summary>
        #region PROPERTY DOCUMENTATION
        /// <summary>
        /// The complex type <see cref="ETH_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS" /> refers to the tag <b>FUP-DATA-ID-LISTS</b>.<br/>
        /// </summary>
        #endregion PROPERTY DOCUMENTATION
        public System.Collections.Generic.List<POSITIVE_INTEGER> FUP_DATA_ID_LIST
        {
            #region FUP-DATA-ID-LIST GET
            #region PROPERTY DOCUMENTATION GET
            /// <summary>
            /// This method gets the content of the data member <see cref="m_FUP_DATA_ID_LIST" />.<br />
            /// The tag name is <i>FUP-DATA-ID-LIST</i>
            /// </summary> 
            #endregion PROPERTY DOCUMENTATION GET
            get
            {
                return m_FUP_DATA_ID_LIST;
            }
            #endregion FUP-DATA-ID-LIST GET

            #region FUP-DATA-ID-LIST SET
            #region PROPERTY DOCUMENTATION SET
            /// <summary>
            /// This method sets the content of the data member <see cref="m_FUP_DATA_ID_LIST" />.<br />
            /// The tag name is <i>FUP-DATA-ID-LIST</i>
            /// </summary> 
            #endregion PROPERTY DOCUMENTATION SET
            set
            {
                m_FUP_DATA_ID_LIST = value;
            }
            #endregion FUP-DATA-ID-LIST SET
        }
        #endregion CSC FIELD

        #region METHODS
        #region TO_XML
        #region PROPERTY DOCUMENTATION
        /// <summary>
        /// This method saves the <see cref="ETH_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS" /> as uncompressed formatted XML-text to the <see cref="XmlStreamWriter" />.<br/>
        /// </summary>
        ///<param name="sbXml"><see cref="XmlStreamWriter" />-instance</param>
        /// <param name="sTag">Name of the XML-tag the output will be embedded in</param>
        #endregion PROPERTY DOCUMENTATION
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // gfv stops right after the end tag, so the trailing CR LF is written only by this
            // public entry point.
            gfv(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        #endregion TO_XML

        #region g000600
        internal void gfv(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start-tag line before it is appended; for sTag
            // "FUP-DATA-ID-LISTS" (17 chars) this asks for 22.
            int nLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            #region ETH-GLOBAL-TIME-DOMAIN-PROPS-FUP-DATA-ID-LISTS-1
            // A null list writes an empty element with only start and end tags, and null entries
            // are skipped. Reading either output back gives a null list.
            if (m_FUP_DATA_ID_LIST != null)
            {
                foreach (POSITIVE_INTEGER POSITIVE_INTEGERItem in m_FUP_DATA_ID_LIST)
                {
                    if (POSITIVE_INTEGERItem != null)
                        POSITIVE_INTEGERItem.ToXml(sbXml, "FUP-DATA-ID-LIST", "POSITIVE-INTEGER");
                }
            }
            #endregion ETH-GLOBAL-TIME-DOMAIN-PROPS-FUP-DATA-ID-LISTS-1
            sbXml.AppendEndTag(sTag);
        }
        #endregion g000600

        #region FROM_XML
        #region PROPERTY DOCUMENTATION
        /// <summary>
        /// This method reads an instance from uncompressed formatted XML-Text.<br/>
        /// </summary>
        /// <param name="sXml">The string with the xml.</param>
        /// <returns>the object read.</returns>
        #endregion PROPERTY DOCUMENTATION
        public static ETH_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when the using block ends, so the returned object must not
            // depend on it.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "FUP-DATA-ID-LISTS", false))
            {
                // The end-tag flag is discarded here because no caller is left to consume the
                // closing tag.
                return gfw(xmlScanner, out _);
            }
        }
        #endregion FROM_XML

        #region g000601
        internal static unsafe ETH_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS gfw(XmlScanner s, out bool bScanEndTag)
        {
            // The list field stays null unless at least one matching child element is found.
            ETH_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS r = new ETH_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS();

            #region Scan ETH-GLOBAL-TIME-DOMAIN-PROPS-FUP-DATA-ID-LISTS
            bScanEndTag = true;
            // An immediate '>' means the start tag has no attributes and content follows.
            // Otherwise ScanAttributes consumes the attributes, and its result decides whether
            // children are scanned.
            if (s.pch[s.nIndex] == '>')
            {
                s.nIndex++;
            }
            else
            {
                bScanEndTag = s.ScanAttributes();
            }
            #region Set Tag bathElement ETH-GLOBAL-TIME-DOMAIN-PROPS-FUP-DATA-ID-LISTS
            // When the flag is false no children are read and an empty object is returned. When it
            // is true, the caller still has to consume this element's closing tag.
            if (bScanEndTag)
            {
                // Records the expected child tag name at the next nesting level. The level is
                // undone at the decrement after the loop, so the two steps must stay paired.
                s.nTagLevelCounter++;
                s.arrTag[s.nTagLevelCounter] = "FUP-DATA-ID-LIST";
                #region Scan FUP-DATA-ID-LIST
                for (; ; )
                {
                    s.SkipWhitespace();
                    // Guarantees 18 readable chars. The wide reads cover offsets 1 through 16, and
                    // IsTagNameEnd(17) inspects offset 17.
                    s.EnsureCapacity(18);
                    // The '<' and first-letter checks reject most elements cheaply. The four
                    // 64-bit reads subtract fixed constants and OR the differences, so the result
                    // is zero only if every word matches. The first element that fails ends the
                    // loop and is left unconsumed for the caller.
                    if (
                        s.pch[s.nIndex] != '<'
                        || s.pch[s.nIndex + 1uL] != 'F'
                        || (((*(long*)(s.pch + s.nIndex + 1uL) - 12666717554933830L)
                        | (*(long*)(s.pch + s.nIndex + 5uL) - 18296234267705412L)
                        | (*(long*)(s.pch + s.nIndex + 9uL) - 12666666014539821L)
                        | (*(long*)(s.pch + s.nIndex + 13uL) - 23644254530764876L)
                        ) != 0)
                        || !s.IsTagNameEnd(17)
                    )
                    {
                        break;
                    }
                    // Moves past '<' and the 16-character tag name, leaving the index at the tag's
                    // attributes or '>' for the item parser.
                    s.nIndex += 17uL;
                    if (r.m_FUP_DATA_ID_LIST == null)
                    {
                        r.m_FUP_DATA_ID_LIST = new System.Collections.Generic.List<POSITIVE_INTEGER>();
                    }
                    bool bItemScanEndTag;
                    // The item's out flag tells this loop whether it, rather than the item parser,
                    // must consume the item's closing tag.
                    r.m_FUP_DATA_ID_LIST.Add(ValreRex.ASLL.POSITIVE_INTEGER.odk(s, out bItemScanEndTag));
                    if (bItemScanEndTag)
                    {
                        // The closing-tag comparison reads 18 chars, and one more is needed for
                        // the '>' test after the skip.
                        s.EnsureCapacity(19);
                        // The first 32-bit read covers two chars and the 64-bit reads cover the
                        // rest; any mismatch throws instead of silently ending the list.
                        if (
                            ((*(uint*)(s.pch + s.nIndex) - 3080252u)
                             | (*(long*)(s.pch + s.nIndex + 2uL) - 12666717554933830L)
                             | (*(long*)(s.pch + s.nIndex + 6uL) - 18296234267705412L)
                             | (*(long*)(s.pch + s.nIndex + 10uL) - 12666666014539821L)
                             | (*(long*)(s.pch + s.nIndex + 14uL) - 23644254530764876L)
                            ) != 0
                        )
                        {
                            s.ThrowEndTagExpected("FUP-DATA-ID-LIST");
                        }
                        s.nIndex += 18uL;
                        // A closing tag followed directly by '>' is stepped over; otherwise
                        // SkipToTagClose moves the index past whatever comes before the tag close.
                        if (s.pch[s.nIndex] == '>')
                        {
                            s.nIndex++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                if (r.m_FUP_DATA_ID_LIST != null)
                {
                    // Releases the capacity that Add grew beyond the final item count.
                    r.m_FUP_DATA_ID_LIST.TrimExcess();
                }
                #endregion Scan FUP-DATA-ID-LIST
                s.nTagLevelCounter--;
                s.SkipWhitespace();
            }
            #endregion Set Tag bathElement ETH-GLOBAL-TIME-DOMAIN-PROPS-FUP-DATA-ID-LISTS
            else
            {
                // With no children, only trailing whitespace is skipped before returning.
                s.SkipWhitespace();
            }
            #endregion Scan ETH-GLOBAL-TIME-DOMAIN-PROPS-FUP-DATA-ID-LISTS


            return r;
        }
        #endregion g000601
        #endregion METHODS
    }
    #region endNameSpace
}
#endregion endNameSpace
