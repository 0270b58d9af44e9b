/*
 * Serialises a wrapper element around a list of SHORT_NAME_FRAGMENT items and reads it back. ToXml
 * writes the open tag, each non-null item under SHORT-NAME-FRAGMENT, and the end tag; FromXml
 * parses a document rooted at SHORT-NAME-FRAGMENTS through _FromXml. _FromXml ignores the
 * wrapper's attributes and collects consecutive SHORT-NAME-FRAGMENT children, passing each to
 * SHORT_NAME_FRAGMENT._FromXml. It then matches each child's end tag by comparing the buffer's
 * characters in 64-bit blocks.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public unsafe partial class DEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null when no item was parsed, because _FromXml creates the list only on the first match;
        /// _ToXml writes an empty wrapper for a null or empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this._ToXml(sbXml, sTag);
            sbXml.Append((char) '\r', (char) '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the open tag only; for sTag "SHORT-NAME-FRAGMENTS" (20 characters)
            // this is 5 + 20 = 25. Items are written afterwards through their own ToXml calls.
            int nMaxCharsToAppend = 5 + sTag.Length;

            sbXml.EnsureCapacity((uint)nMaxCharsToAppend);

            sbXml.Append((char) '<');
            sbXml.Append(sTag);

            sbXml.Append(
                (char) '>', (char) '\r', (char) '\n');

            // Null entries are skipped, so writing and reading back drops them, while the
            // remaining items keep their order.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                    if (SHORT_NAME_FRAGMENT != null)
                        SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.WriteXmlEndTag(sTag);
        }

        /// <summary>
        /// The scanner expects the root SHORT-NAME-FRAGMENTS and is disposed of when _FromXml
        /// returns; the end-tag flag is dropped.
        /// </summary>
        public static DEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            {
                using (XmlStreamScanner scanXml = new XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                {

                    bool bEndTagScanned;
                    return _FromXml(scanXml, out bEndTagScanned);
                }
            }

        }

        /// <summary>
        /// Entered with the cursor just past the wrapper's name. No attribute is stored: '&gt;' is
        /// consumed directly; otherwise SkipAttributesAndTestEndTag skips the attributes, and its
        /// result becomes bScanEndTag.
        /// </summary>
        internal static DEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS _FromXml(XmlStreamScanner scanXml, out bool bScanEndTag)
        {
            DEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS dEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS =
                new DEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS();



            //▌▌▌>
            //                                                    ^
            bScanEndTag = true;
            if (*(ushort*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx) == '>')
                scanXml.nCurrentIdx++;
            else
                bScanEndTag = scanXml.SkipAttributesAndTestEndTag();


            if (bScanEndTag)
            {
                // The child name is pushed once for the whole loop, since every item has the same
                // tag, and popped after the loop ends.
                scanXml.nElementNestingLevel++;
                scanXml.asElemNestingNames[scanXml.nElementNestingLevel] = "SHORT-NAME-FRAGMENT";
                // Reads items until the next significant text is not a SHORT-NAME-FRAGMENT start
                // tag; with zero items the list stays null.
                while (true)
                {
                    scanXml.SkipWhiteSpaceAndXmlComments();
                    // Ensures 21 characters, enough for every read in the test below, which reach
                    // offset 19. The test compares '<', then 'S' as a quick filter, then four
                    // 64-bit blocks (offsets 1, 5, 9, 13), a 32-bit pair at 17 and the character
                    // at 19, which together make the 19-character name. TestScanForward2Chars(20)
                    // then tests what comes after it.
                    scanXml.EnsureBytesCanBeScanned(2 + 19);//SkipWhiteSpaceAndXmlComments skipped even 2 Chars
                    //▌▌▌<SHORT-NAME-FRAGMENT
                    //   ^^^^^^^^^^^^^^^^^^^^
                    if (*(ushort*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx) != '<' ||
                        *(ushort*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + 1)) != 'S' ||
                        (
                             ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + 1))) ^
                              ('S' | ('H' << 16) | ((long) 'O') << 32 | ((long) 'R') << 48)) |
                             ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (1 + 4)))) ^
                              ('T' | ('-' << 16) | ((long) 'N') << 32 | ((long) 'A') << 48)) |
                             ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (1 + 4 + 4)))) ^
                              ('M' | ('E' << 16) | ((long) '-') << 32 | ((long) 'F') << 48)) |
                             ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (1 + 4 + 4 + 4)))) ^
                              ('R' | ('A' << 16) | ((long) 'G') << 32 | ((long) 'M') << 48)) |
                             ((*(uint*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (1 + 4 + 4 + 4 + 4)))) ^
                              ('E' | ('N' << 16))) |
                             ((*(ushort*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (1 + 4 + 4 + 4 + 4 + 2)))) ^
                              'T')
                         ) != 0 || !scanXml.TestScanForward2Chars(20))
                        break;
                    // Skips '<' and the name (20 characters), so SHORT_NAME_FRAGMENT._FromXml
                    // starts just after the name, inside the start tag.
                    scanXml.nCurrentIdx += (1 + 4 + 4 + 4 + 4 + 2 + 1);
                    if (dEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                        dEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                    bool bScanEndTag_Inner;
                    dEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(scanXml,
                        out bScanEndTag_Inner));
                    // Only an item opened with '>' has a closing tag to match here.
                    if (bScanEndTag_Inner)
                    {
                        // 2 + 20 covers '</', the 19-character name and one more character; on a
                        // mismatch, ScanEndTag handles the closing tag with the expected name.
                        scanXml.EnsureBytesCanBeScanned(2 + 20);
                        //▌▌▌</SHORT-NAME-FRAGMENT >
                        //   ^^^^^^^^^^^^^^^^^^^^^
                        if ((((*(uint*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx)) ^ 
                             ('<' | ('/' << 16))) |
                            (
                                ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + 2))) ^
                                 ('S' | ('H' << 16) | ((long) 'O') << 32 | ((long) 'R') << 48)) |
                                ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (2 + 4)))) ^
                                 ('T' | ('-' << 16) | ((long) 'N') << 32 | ((long) 'A') << 48)) |
                                ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (2 + 4 + 4)))) ^
                                 ('M' | ('E' << 16) | ((long) '-') << 32 | ((long) 'F') << 48)) |
                                ((*(long*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (2 + 4 + 4 + 4)))) ^
                                 ('R' | ('A' << 16) | ((long) 'G') << 32 | ((long) 'M') << 48)) |
                                ((*(uint*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (2 + 4 + 4 + 4 + 4)))) ^
                                 ('E' | ('N' << 16))) |
                                ((*(ushort*) (scanXml.chrBufferToLog + (scanXml.nCurrentIdx + (2 + 4 + 4 + 4 + 4 + 2)))) ^
                                 'T')
                            )) != 0)
                            scanXml.ScanEndTag("SHORT-NAME-FRAGMENT");
                        // Steps over '</' and the name (21 characters). A following '>' is
                        // consumed; anything else goes to SkipEndTagCthAfter2Chars.
                        scanXml.nCurrentIdx += (2 + 4 + 4 + 4 + 4 + 2 + 1);

                        if (*(ushort*) (scanXml.chrBufferToLog + scanXml.nCurrentIdx) == '>')
                            scanXml.nCurrentIdx++;
                        else
                            scanXml.SkipEndTagCthAfter2Chars();
                    }
                }
                // TrimExcess shrinks the capacity to the item count once all items are read; ?.
                // skips it when no list was created.
                dEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT?.TrimExcess();
                scanXml.nElementNestingLevel--;

                // Leaves the cursor on the next significant character, normally the wrapper's end
                // tag for the caller to match.
                scanXml.SkipWhiteSpaceAndXmlComments();
            }
            else
                scanXml.SkipWhiteSpaceAndXmlComments();


            return dEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS;
        }
    }
}
