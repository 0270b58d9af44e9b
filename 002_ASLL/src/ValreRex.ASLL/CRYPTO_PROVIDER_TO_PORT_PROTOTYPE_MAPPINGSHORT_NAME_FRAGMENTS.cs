/*
 * Writes and reads an XML element whose only content is an unbounded list of SHORT-NAME-FRAGMENT
 * children, with no attributes. ToXml writes the start tag, then each non-null child through the
 * child's own ToXml, then the end tag and a CRLF. FromXml wraps a string in a scanner and hands it
 * to StaticParseXml, which starts with the scanner just after the start tag's name. StaticParseXml
 * pushes the child name onto the scanner's open-tag stack before looping over children and pops it
 * after the loop.
 */
using StringScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using ValreRex.ASLL;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex.Xml.Helper;






/*PRQA Suppress_Message Message 3401 S*/ // depth

namespace ValreRex.ASLL
{
    public partial class CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned, so an element with no children
        /// leaves it null rather than empty.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT    // maxOccurs="unbounded"
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        public void     ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_V49(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }
        internal void     ToXml_V49(XmlStreamWriter sbXml, string sTag)
        {
            // Sized only for the closing tag plus a margin; a 20-character tag such as
            // "SHORT-NAME-FRAGMENTS" gives 25.
            int     l__nSize = 5 + sTag.Length; // "</sTag>"
            sbXml.Add_Size_NL((uint)l__nSize);

            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>','\r','\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var x in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they are not written out and do not come back
                    // on a later parse.
                    if (x != null)
                        x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.Add_EndTag(sTag);
        }
        // --- StaticParseXml
        public static CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            const string    cs__TagSHORT_NAME_FRAGMENTS = "SHORT-NAME-FRAGMENTS";

            using (var l__Scan = new StringScan(sXml, cs__TagSHORT_NAME_FRAGMENTS, false))
            {
                bool    l__bEmptyTag;
                return StaticParseXml(l__Scan, out l__bEmptyTag);
            }
        }
        internal unsafe static CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS    StaticParseXml(StringScan pScan, out bool    bScanEndTag)
        {
            CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS   l__SetMe = new CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS();

            // Check for whiteSpace in StartTag
            bScanEndTag = true;
            // A '>' right after the name means children may follow; otherwise
            // TryConsumeWhiteSpaces decides, and a false result skips the child loop entirely.
            if (pScan.pc1[pScan.nc1] == '>')
                ++pScan.nc1;
            else
                bScanEndTag = pScan.TryConsumeWhiteSpaces();

            if (bScanEndTag)
            {
                pScan.ncOpenTags++;
                // The slot is filled before any child has matched, so the stack already names the
                // child while the loop scans.
                pScan.av__OpenTags[pScan.ncOpenTags] = "SHORT-NAME-FRAGMENT"; // string will be added TOO SOON, but as preventive measurement
                while (true)
                {
                    pScan.ConsumeWhiteSpaces();
                    // Reserves 21 characters: the '<', the 19-character name, and the one
                    // character that IsEndOfSymbol(20) checks.
                    pScan.Seek_MinSpace(21);  // MinLen Delta SHORT-NAME-FRAGMENT

                    // Compares the name after '<' in UTF-16 chunks of four characters (long) and
                    // two characters (uint). IsEndOfSymbol(20) rejects longer names that only
                    // begin with SHORT-NAME-FRAGMENT, and a non-matching element ends the loop.
                    if (pScan.pc1[pScan.nc1] == '<' && pScan.pc1[pScan.nc1 + 1] == 'S' // Speedup vs String.StartsWith("<S")
                        && *(long*)(pScan.pc1 + pScan.nc1 + 1)  == 0x0052004F00480053 // "SHOR"
                        && *(long*)(pScan.pc1 + pScan.nc1 + 5)  == 0x0041004E002D0054 // "T-NA"
                        && *(long*)(pScan.pc1 + pScan.nc1 + 9)  == 0x0046002D0045004D // "ME-F"
                        && *(long*)(pScan.pc1 + pScan.nc1 + 13) == 0x004D004700410052 // "RAGM"
                        && *(uint*)(pScan.pc1 + pScan.nc1 + 17) == 0x004E0045u // "EN"
                        && pScan.pc1[pScan.nc1 + 19] == 'T'
                        && pScan.IsEndOfSymbol(20u))
                    {
                        // Skips the '<' and the 19-character name, so the child parser starts at
                        // the child's attributes.
                        pScan.nc1 += 20;

                        if (l__SetMe.m_SHORT_NAME_FRAGMENT == null)
                            l__SetMe.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        bool l__bIsEmptyTag_2;
                        l__SetMe.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.StaticParseXml(pScan, out l__bIsEmptyTag_2));    // .. to parse inner element SHORT-NAME-FRAGMENT
                        // When the child parser returns true, a matching "</SHORT-NAME-FRAGMENT"
                        // must follow here; anything else throws.
                        if (l__bIsEmptyTag_2)
                        {
                            pScan.Seek_MinSpace(22);  // MinLen 21+1
                            // Verify tail of Tag
                            if( *(uint*)(pScan.pc1 + pScan.nc1)       != 0x002F003Cu // "</"
                            || *(long*)(pScan.pc1 + pScan.nc1 + 2)    != 0x0052004F00480053 // "SHOR"
                            || *(long*)(pScan.pc1 + pScan.nc1 + 6)    != 0x0041004E002D0054 // "T-NA"
                            || *(long*)(pScan.pc1 + pScan.nc1 + 10)   != 0x0046002D0045004D // "ME-F"
                            || *(long*)(pScan.pc1 + pScan.nc1 + 14)   != 0x004D004700410052 // "RAGM"
                            || *(uint*)(pScan.pc1 + pScan.nc1 + 18)   != 0x004E0045u // "EN"
                            || pScan.pc1[pScan.nc1 + 20] != 'T')
                                pScan.Throw_PrematureScanEnd_Tag("SHORT-NAME-FRAGMENT");

                            // Skips "</" and the 19-character name. The '>' is consumed directly,
                            // or through Consume_EndTagClose when it does not follow immediately.
                            pScan.nc1 += 21;
                            if (pScan.pc1[pScan.nc1] == '>')
                                ++pScan.nc1;
                            else
                                pScan.Consume_EndTagClose();
                        }
                    }
                    else
                        break;
                } // End of Inline While Loop for m_SHORT_NAME_FRAGMENT 
                // Drops spare list capacity once every child has been added.
                if (l__SetMe.m_SHORT_NAME_FRAGMENT != null)
                    l__SetMe.m_SHORT_NAME_FRAGMENT.TrimExcess();

                // Pops the entry pushed before the loop; this runs even when no child matched.
                --pScan.ncOpenTags;

                pScan.ConsumeWhiteSpaces();
            }
            else
                pScan.ConsumeWhiteSpaces();

            // The outer closing tag is left to the caller, which uses bScanEndTag to decide
            // whether to look for one.
            return l__SetMe;
        }   // internal static CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS    StaticParseXml(StringScan pScan, out bool bScanEndTag)

    } // class CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
}
