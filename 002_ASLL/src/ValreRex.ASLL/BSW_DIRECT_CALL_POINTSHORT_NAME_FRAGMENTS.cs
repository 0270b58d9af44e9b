/*
 * Writes and reads a container element holding a list of `SHORT_NAME_FRAGMENT` children, using the
 * same pattern as the other list containers. `ToXml` writes the start tag, each non-null fragment
 * through `SHORT_NAME_FRAGMENT.ToXml`, the end tag and a CR LF. `FromXml` wraps the string in a
 * scanner and calls `_ReadXml__`. That method reads attributes, raises the scanner's nesting
 * level, and then reads `SHORT-NAME-FRAGMENT` children until some other content appears. Each
 * child's closing tag is consumed here after the fragment's own reader returns.
 */
using ValreRex.Xml.Dialects.File_BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using ValreRex.ASLL;

    
    public partial class BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the first fragment is parsed or a list is assigned; a null list writes an
        /// empty container.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set 
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Unlike the other container, this entry point does not call the toolbox `require` before
        /// writing.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            __ASLL_XmlHelp.XmlContext x_Context = new __ASLL_XmlHelp.XmlContext();
            _WriteXml__(sbXml, sTag);
            sbXml.AppendChars('\r', '\n');
        }
        internal void _WriteXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            
            // Length value of 2 + 3 + tag length; for the 20-character tag this is 25. Fragments
            // are not counted.
            int l_Length = 2 + 3 + sTag.Length;
            sbXml.AppendCharPointerIn((uint) l_Length);
            sbXml.AppendChars('<');
            sbXml.AppendChars(sTag);
            sbXml.AppendChars('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped; each fragment is written with the same tag and type
                // name, so no `xsi:type` is expected.
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendXmlEndTag(sTag);
        }
        public static BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            __ASLL_XmlHelp.XmlContext x_Context = new __ASLL_XmlHelp.XmlContext();
            // The `using` block disposes the scanner even when parsing throws.
            using(global::Native.XmlStreamScanner x_Buffer = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return (_ReadXml__(x_Buffer, out bScanEndTag));
            }
        }
        /// <summary>
        /// Returns the filled container and reports through `bScanEndTag` whether an end tag
        /// follows for the caller to consume.
        /// </summary>
        internal static unsafe BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS _ReadXml__(global::Native.XmlStreamScanner x_Buffer, out bool bScanEndTag)
        {
            BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS pResult = new BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A character other than 62 sends the scanner through `ParseAttLst`, whose result
            // decides whether children are read.
            if (x_Buffer.sBuffer[x_Buffer.iBufferIndex] != 62)
            {
                bScanEndTag = x_Buffer.ParseAttLst();
            }
            else
            {
                x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 1;
            }
            if (bScanEndTag)
            {
                x_Buffer.iNestingLevel = x_Buffer.iNestingLevel + 1;
                // Pushes the expected child name for the duration of the child loop.
                x_Buffer.aNestingTag[x_Buffer.iNestingLevel] = "SHORT-NAME-FRAGMENT";
                while(true)
                {
                    x_Buffer.CheckForXmlText();
                    // 21 characters are ensured for the pointer reads below, the last of which is
                    // a ushort at offset 19.
                    x_Buffer.CheckXmlBufferReallocation(21);
                    // The fragment start tag is matched with XOR comparisons against constants,
                    // followed by `MatchAttLst(20)`; any mismatch ends the loop.
                    if (x_Buffer.sBuffer[x_Buffer.iBufferIndex] == 60 && x_Buffer.sBuffer[x_Buffer.iBufferIndex + 1] == 83 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 1]) ^ 23081287397408851) == 0 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 5]) ^ 18296208496590932) == 0 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 9]) ^ 19703441647796301) == 0 && ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 13]) ^ 21673878153658450) == 0 && ((long) (*(uint*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 17]) ^ 5111877) == 0 && ((long) (*(ushort*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 19]) ^ 84) == 0 && x_Buffer.MatchAttLst(20))
                    {
                        // We have a match with element SHORT-NAME-FRAGMENT
                        x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 20;
                        // The list is created only for the first fragment, so a container with no
                        // fragments keeps a null list.
                        if (pResult.m_SHORT_NAME_FRAGMENT == null)
                        {
                            pResult.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        bool x_bScanEndTag;
                        // The fragment's reader advances the shared scanner and reports whether
                        // its closing tag still has to be consumed.
                        pResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._ReadXml__(x_Buffer, out x_bScanEndTag));
                        // Scanning of the entity SHORT-NAME-FRAGMENT finished
                        if (x_bScanEndTag)
                        {
                            // The closing tag is compared at offsets shifted by two; a mismatch
                            // calls `TranslationTablesAreOutdated` with the fragment name.
                            x_Buffer.CheckXmlBufferReallocation(22);
                            if (((long) (*(int*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex]) ^ 3080252) != 0 || ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 2]) ^ 23081287397408851) != 0 || ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 6]) ^ 18296208496590932) != 0 || ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 10]) ^ 19703441647796301) != 0 || ((long) (*(long*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 14]) ^ 21673878153658450) != 0 || ((long) (*(uint*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 18]) ^ 5111877) != 0 || ((long) (*(ushort*)&x_Buffer.sBuffer[x_Buffer.iBufferIndex + 20]) ^ 84) != 0)
                                x_Buffer.TranslationTablesAreOutdated("SHORT-NAME-FRAGMENT");
                            // Skips the 21 checked characters; a following 62 is stepped over, and
                            // anything else goes to `ParseEndOfTagSlash`.
                            x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 21;
                            if (x_Buffer.sBuffer[x_Buffer.iBufferIndex] == 62)
                            {
                                x_Buffer.iBufferIndex = x_Buffer.iBufferIndex + 1;
                            }
                            else
                            {
                                x_Buffer.ParseEndOfTagSlash();
                            }
                        }
                    }
                    else
                    {
                        // Content other than a fragment start tag ends the loop without raising an
                        // error here.
                        break;
                    }
                }
                // Drops the spare list capacity once parsing of fragments is finished.
                if (pResult.m_SHORT_NAME_FRAGMENT != null)
                    pResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Restores the nesting level raised before the loop.
                x_Buffer.iNestingLevel = x_Buffer.iNestingLevel - 1;
                x_Buffer.CheckForXmlText();
            }
            else
            {
                x_Buffer.CheckForXmlText();
            }
            return pResult;
        }
    }
}
