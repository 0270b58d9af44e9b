/*
 * Maps the MANAGED-COUPLING-PORTS XML element to a class that holds a list of
 * ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT items, and reads and writes it. On output, ToXml calls
 * gfx, which writes the start tag, delegates each non-null port to its own ToXml with the element
 * name given twice, and then writes the end tag. On input, FromXml wraps the string in an
 * XmlScanner and calls gfy. gfy repeatedly recognises a child start tag by comparing raw buffer
 * words, hands each child to ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT.ggb, and consumes the child's
 * closing tag when ggb leaves it open. VToolbox.INSTANCE.require() runs first in both public entry
 * points.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_GLOBAL_TIME_DOMAIN_PROPSMANAGED_COUPLING_PORTS;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    using System.Xml.Serialization;


    #region CLASS DEFINITION
    /// <summary>
    /// Class definition of the class <see cref="ETH_GLOBAL_TIME_DOMAIN_PROPSMANAGED_COUPLING_PORTS" />
    /// </summary>
    /// <remarks>
    /// Field code
    /// </remarks>
    #endregion
    public class ETH_GLOBAL_TIME_DOMAIN_PROPSMANAGED_COUPLING_PORTS
    {
        #region FIELD
        /// <summary>
        /// <see cref="System.Collections.Generic.List&lt;ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT&gt;" /> member variable with name ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT of type System.Collections.Generic.List&lt;ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT&gt; and tag <i>ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT</i> used in this class as property name and data member name.
        /// </summary>
        protected System.Collections.Generic.List<ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT> m_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT;
        /// <summary>
        /// <see cref="System.Collections.Generic.List&lt;ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT&gt;" /> member variable with name ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT of type System.Collections.Generic.List&lt;ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT&gt; and tag <i>ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT</i>
        /// </summary>
        #region PROPERTY DOCUMENTATION
        /// <summary>
        /// The complex type <see cref="ETH_GLOBAL_TIME_DOMAIN_PROPSMANAGED_COUPLING_PORTS" /> refers to the tag <b>MANAGED-COUPLING-PORTS</b>.<br/>
        /// </summary>
        #endregion PROPERTY DOCUMENTATION
        public System.Collections.Generic.List<ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT> ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT
        {
            #region ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT GET
            #region PROPERTY DOCUMENTATION GET
            /// <summary>
            /// This method gets the content of the data member <see cref="m_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT" />.<br />
            /// The tag name is <i>ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT</i>
            /// </summary> 
            #endregion PROPERTY DOCUMENTATION GET
            get
            {
                return m_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT;
            }
            #endregion ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT GET

            #region ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT SET
            #region PROPERTY DOCUMENTATION SET
            /// <summary>
            /// This method sets the content of the data member <see cref="m_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT" />.<br />
            /// The tag name is <i>ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT</i>
            /// </summary> 
            #endregion PROPERTY DOCUMENTATION SET
            set
            {
                m_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT = value;
            }
            #endregion ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT SET
        }
        #endregion FIELD

        #region METHODS
        #region TO_XML
        #region PROPERTY DOCUMENTATION
        /// <summary>
        /// This method saves the <see cref="ETH_GLOBAL_TIME_DOMAIN_PROPSMANAGED_COUPLING_PORTS" /> as uncompressed formatted XML-text to the <see cref="XmlStreamWriter" />.<br/>
        /// </summary>
        ///<param name="sbXml"><see cref="XmlStreamWriter" />-instance</param>
        /// <param name="sTag">Name of the XML-tag the output will be embedded in</param>
        #endregion PROPERTY DOCUMENTATION
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // gfx ends without a line break after the end tag, so the CR LF that finishes the
            // output comes only from this public method.
            gfx(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        #endregion TO_XML

        #region g000602
        internal void gfx(XmlStreamWriter sbXml, string sTag)
        {
            // Capacity is reserved for the start-tag line alone; each child's output and the end
            // tag take care of their own space.
            int nLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            #region ETH-GLOBAL-TIME-DOMAIN-PROPS-MANAGED-COUPLING-PORTS-1
            // When the list is null or holds only nulls, the output is an empty element. The
            // reader then returns a null list, not an empty one, so null and empty lists cannot be
            // told apart after a round trip.
            if (m_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT != null)
            {
                foreach (ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTItem in m_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT)
                {
                    if (ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTItem != null)
                        ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTItem.ToXml(sbXml, "ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT", "ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT");
                }
            }
            #endregion ETH-GLOBAL-TIME-DOMAIN-PROPS-MANAGED-COUPLING-PORTS-1
            sbXml.AppendEndTag(sTag);
        }
        #endregion g000602

        #region FROM_XML
        #region PROPERTY DOCUMENTATION
        /// <summary>
        /// This method reads an instance from uncompressed formatted XML-Text.<br/>
        /// </summary>
        /// <param name="sXml">The string with the xml.</param>
        /// <returns>the object read.</returns>
        #endregion PROPERTY DOCUMENTATION
        public static ETH_GLOBAL_TIME_DOMAIN_PROPSMANAGED_COUPLING_PORTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is tied to the root tag name MANAGED-COUPLING-PORTS and released when
            // the using block exits.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "MANAGED-COUPLING-PORTS", false))
            {
                // The end-tag flag is ignored because the whole string is consumed by this one
                // call.
                return gfy(xmlScanner, out _);
            }
        }
        #endregion FROM_XML

        #region g000603
        internal static unsafe ETH_GLOBAL_TIME_DOMAIN_PROPSMANAGED_COUPLING_PORTS gfy(XmlScanner s, out bool bScanEndTag)
        {
            // The instance starts with a null list and gets one only when the first matching child
            // element is seen.
            ETH_GLOBAL_TIME_DOMAIN_PROPSMANAGED_COUPLING_PORTS r = new ETH_GLOBAL_TIME_DOMAIN_PROPSMANAGED_COUPLING_PORTS();

            #region Scan ETH-GLOBAL-TIME-DOMAIN-PROPS-MANAGED-COUPLING-PORTS
            bScanEndTag = true;
            // If '>' follows the tag name directly, there are no attributes and children come
            // next. Otherwise ScanAttributes consumes the attributes and returns whether a
            // child-content section follows.
            if (s.pch[s.nIndex] == '>')
            {
                s.nIndex++;
            }
            else
            {
                bScanEndTag = s.ScanAttributes();
            }
            #region Set Tag bathElement ETH-GLOBAL-TIME-DOMAIN-PROPS-MANAGED-COUPLING-PORTS
            // The flag is also returned to the caller, which uses it to decide whether it must
            // consume this element's own closing tag.
            if (bScanEndTag)
            {
                // Pushes the child element name onto the scanner's tag stack. Every path through
                // the loop reaches the matching decrement, because a mismatch only breaks out and
                // an error throws.
                s.nTagLevelCounter++;
                s.arrTag[s.nTagLevelCounter] = "ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT";
                #region Scan ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT
                for (; ; )
                {
                    s.SkipWhitespace();
                    // Reserves 39 chars. The 64-bit reads span offsets 1 through 36, the 16-bit
                    // read covers offset 37, and IsTagNameEnd(38) checks offset 38.
                    s.EnsureCapacity(39);
                    // Early exits on '<' and the first letter avoid the wide comparison for most
                    // other elements. Nine 64-bit differences and one 16-bit difference are ORed,
                    // so the result is zero only on an exact match. An element that does not match
                    // stops the loop, and the index stays on its '<'.
                    if (
                        s.pch[s.nIndex] != '<'
                        || s.pch[s.nIndex + 1uL] != 'E'
                        || (((*(long*)(s.pch + s.nIndex + 1uL) - 12666683195129925L)
                        | (*(long*)(s.pch + s.nIndex + 5uL) - 18577687770300487L)
                        | (*(long*)(s.pch + s.nIndex + 9uL) - 23644091322204225L)
                        | (*(long*)(s.pch + s.nIndex + 13uL) - 12666670309769289L)
                        | (*(long*)(s.pch + s.nIndex + 17uL) - 18296208497901645L)
                        | (*(long*)(s.pch + s.nIndex + 21uL) - 12666666014277703L)
                        | (*(long*)(s.pch + s.nIndex + 25uL) - 22518363214250051L)
                        | (*(long*)(s.pch + s.nIndex + 29uL) - 19985058358689868L)
                        | (*(long*)(s.pch + s.nIndex + 33uL) - 23081287397933101L)
                        | (*(ushort*)(s.pch + s.nIndex + 37uL) - 84)
                        ) != 0)
                        || !s.IsTagNameEnd(38)
                    )
                    {
                        break;
                    }
                    // Skips '<' plus the 37-character tag name, so ggb starts where attributes or
                    // '>' may follow.
                    s.nIndex += 38uL;
                    if (r.m_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT == null)
                    {
                        r.m_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT = new System.Collections.Generic.List<ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT>();
                    }
                    bool bItemScanEndTag;
                    // Adds whatever ggb returns. Its out flag is true when the child's closing tag
                    // is still in the buffer and must be consumed below.
                    r.m_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT.Add(ValreRex.ASLL.ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT.ggb(s, out bItemScanEndTag));
                    if (bItemScanEndTag)
                    {
                        // The end-tag check reads 39 chars, and the following '>' test needs one
                        // more, giving 40.
                        s.EnsureCapacity(40);
                        // The leading 32-bit read covers two chars and the remaining reads shift
                        // by two compared with the start-tag check. A nonzero OR means the
                        // expected closing tag is absent, and ThrowEndTagExpected aborts parsing.
                        if (
                            ((*(uint*)(s.pch + s.nIndex) - 3080252u)
                             | (*(long*)(s.pch + s.nIndex + 2uL) - 12666683195129925L)
                             | (*(long*)(s.pch + s.nIndex + 6uL) - 18577687770300487L)
                             | (*(long*)(s.pch + s.nIndex + 10uL) - 23644091322204225L)
                             | (*(long*)(s.pch + s.nIndex + 14uL) - 12666670309769289L)
                             | (*(long*)(s.pch + s.nIndex + 18uL) - 18296208497901645L)
                             | (*(long*)(s.pch + s.nIndex + 22uL) - 12666666014277703L)
                             | (*(long*)(s.pch + s.nIndex + 26uL) - 22518363214250051L)
                             | (*(long*)(s.pch + s.nIndex + 30uL) - 19985058358689868L)
                             | (*(long*)(s.pch + s.nIndex + 34uL) - 23081287397933101L)
                             | (*(ushort*)(s.pch + s.nIndex + 38uL) - 84)
                            ) != 0
                        )
                        {
                            s.ThrowEndTagExpected("ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT");
                        }
                        s.nIndex += 39uL;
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
                if (r.m_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT != null)
                {
                    // Shrinks the list's backing array to the number of ports actually read.
                    r.m_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORT.TrimExcess();
                }
                #endregion Scan ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT
                // Pops the child name and skips whitespace, so the caller sees the parent's
                // closing tag or the next sibling at the index.
                s.nTagLevelCounter--;
                s.SkipWhitespace();
            }
            #endregion Set Tag bathElement ETH-GLOBAL-TIME-DOMAIN-PROPS-MANAGED-COUPLING-PORTS
            else
            {
                // The attribute scan reported no child content, so only whitespace is skipped and
                // the empty instance is returned.
                s.SkipWhitespace();
            }
            #endregion Scan ETH-GLOBAL-TIME-DOMAIN-PROPS-MANAGED-COUPLING-PORTS


            return r;
        }
        #endregion g000603
        #endregion METHODS
    }
    #region endNameSpace
}
#endregion endNameSpace
