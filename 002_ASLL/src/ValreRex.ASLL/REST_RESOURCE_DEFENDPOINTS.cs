/*
 * Converts a list of REST endpoint items to and from XML. The items can be of four kinds: DELETE,
 * GET, POST and PUT. For writing, ToXml calls ToXmlInternal, which emits an element named by the
 * caller and hands each recognised item to its own ToXml. For reading, FromXml opens a scanner
 * over the text with root name "ENDPOINTS" and calls FromXmlInternal. That method loops over child
 * elements, tries the four kinds in a fixed order and delegates each match to that kind's
 * FromXmlInternal. Parent and child parsers share the scanner's iIndex, iDepth and aHierarchy, so
 * each must leave them where the next expects.
 */
using ValreRex.Xml.Dialects.File_REST_RESOURCE_DEFENDPOINTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Class to hold the choice ARATPBluePrint (ASL).<br />
    /// </summary>
    public partial class REST_RESOURCE_DEFENDPOINTS
    {
        /// <summary>
        /// Readable and writable <see cref="System.Collections.Generic.List{T}"/> of <see cref="ARATPBluePrint"/>.<br />
        /// Property is marked as not required.<br />
        /// </summary>
        protected System.Collections.Generic.List<ARATPBluePrint> m_Choice;

        /// <summary>
        /// Exposes the backing field directly; assigning null is allowed and makes ToXmlInternal
        /// write an element with no children.
        /// </summary>
        public System.Collections.Generic.List<ARATPBluePrint> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Converts the object to an XML element.<br />
        /// </summary>
        /// <param name="sbXml"><see cref="XmlStreamWriter"/> to append the converted object.</param>
        /// <param name="sTag">Tag name for this element.<br />
        /// </param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Initialisation is done by the public entry points only; ToXmlInternal relies on its
            // caller having done it.
            ALWAYS.Ensure_Initialized();
            ToXmlInternal(sbXml, sTag);
            // The trailing line break is added only here, not in ToXmlInternal.
            sbXml.Append_Unsafe('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room before the Append_Unsafe calls that follow; for example, a tag of 9
            // characters such as "ENDPOINTS" reserves 14.
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.Append_Unsafe('<');
            sbXml.Append_Unsafe(sTag);
            sbXml.Append_Unsafe('>', '\r', '\n');
            // A null list yields just the opening and closing tags.
            if (m_Choice != null)
                foreach (var item in m_Choice)
                {
                    // Each item is tested against all four types in turn. A null item, or one of
                    // another ARATPBluePrint subtype, matches none and writes nothing.
                    if (item is REST_ENDPOINT_DELETE REST_ENDPOINT_DELETE)
                        REST_ENDPOINT_DELETE.ToXml(sbXml, "REST-ENDPOINT-DELETE", "REST-ENDPOINT-DELETE");
                    if (item is REST_ENDPOINT_GET REST_ENDPOINT_GET)
                        REST_ENDPOINT_GET.ToXml(sbXml, "REST-ENDPOINT-GET", "REST-ENDPOINT-GET");
                    if (item is REST_ENDPOINT_POST REST_ENDPOINT_POST)
                        REST_ENDPOINT_POST.ToXml(sbXml, "REST-ENDPOINT-POST", "REST-ENDPOINT-POST");
                    if (item is REST_ENDPOINT_PUT REST_ENDPOINT_PUT)
                        REST_ENDPOINT_PUT.ToXml(sbXml, "REST-ENDPOINT-PUT", "REST-ENDPOINT-PUT");
                }
            // Closes the element opened above with the same caller-supplied tag name.
            sbXml.Append_Unsafe_Tag_End(sTag);
        }

        /// <summary>
        /// Convert the given <see langword="string"/> to a new instance of <see cref="REST_RESOURCE_DEFENDPOINTS"/>.<br />
        /// </summary>
        /// <param name="sXml">String to convert.</param>
        /// <returns>New instance of this object with values from the given <see langword="string"/>.</returns>
        public static REST_RESOURCE_DEFENDPOINTS FromXml(string sXml)
        {
            ALWAYS.Ensure_Initialized();
            // The scanner is disposed by the using block once parsing returns or throws.
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "ENDPOINTS", false))
            {
                // The end-tag flag matters only to parent parsers, so it is discarded here.
                return FromXmlInternal(scanner, out _);
            }
        }

        /// <summary>
        /// Precondition: iIndex points just past the element name, at either '&gt;' or its
        /// attributes. This matches the position that the matched-tag branches below leave for
        /// child parsers.
        /// </summary>
        internal static unsafe REST_RESOURCE_DEFENDPOINTS FromXmlInternal(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            var res = new REST_RESOURCE_DEFENDPOINTS();
            // Defaults to true for the case where the tag closes directly with '>'.
            bScanEndTag = true;
            //
            //Checks if there are attributes, if not, it doesn't need to scan
            if (*(scanner.sXml + scanner.iIndex) == '>')
                scanner.iIndex++;
            else
                bScanEndTag = scanner.Scan_End_Tag();
            // When Scan_End_Tag reports false, no children are read and m_Choice stays null.
            if (bScanEndTag)
            {
                // Each pass reads at most one child; the loop ends at the first child that matches
                // none of the four kinds.
                while (true)
                {
                    // Moves the scanner to the next markup before any tag test reads at iIndex.
                    scanner.Scan_Next_Unsafe();
                    // Reset on each pass so that every child is detected on its own.
                    ValreRex.ASLL.ARATPBluePrint Choice = null;
                    //
                    //Start Scanning Sequence Choice
                    //
                    scanner.iDepth++;
                    // Depth is raised and the expected name recorded before the attempt, and
                    // lowered again afterwards whether or not the tag matched.
                    scanner.aHierarchy[scanner.iDepth] = "REST-ENDPOINT-DELETE";
                    // Ensures enough characters are available for the fixed-offset reads in the
                    // test below.
                    scanner.EnsureCapacity(22);
                    // The test needs '<' at the current position and a fixed character at offset
                    // 15 as a quick filter. Five 64-bit chunks are then each subtracted from a
                    // constant and the results ORed. The OR is zero only when every chunk equals
                    // its constant, and WithinLength(21U) must also hold.
                    if (*(scanner.sXml + scanner.iIndex) == '<' && *(scanner.sXml + scanner.iIndex + 15) == 'D' && (*(long*)(scanner.sXml + scanner.iIndex + 1) - 23644254530502738L | *(long*)(scanner.sXml + scanner.iIndex + 5) - 19140633428295725L | *(long*)(scanner.sXml + scanner.iIndex + 9) - 21955361721221200L | *(long*)(scanner.sXml + scanner.iIndex + 13) - 19422065453760596L | *(long*)(scanner.sXml + scanner.iIndex + 17) - 19422134174810188L) == 0L && scanner.WithinLength(21U))
                    {
                        // Skips the 21 matched characters so the child parser starts at '>' or at
                        // its attributes.
                        scanner.iIndex = scanner.iIndex + 21U;
                        if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Choice_Multiple_Elements_Found, "REST-ENDPOINT-DELETE", scanner.sTagName);
                        bool _ignored_;
                        // The child parser reports through _ignored_ whether this parser must
                        // still consume the child's closing tag.
                        Choice = ValreRex.ASLL.REST_ENDPOINT_DELETE.FromXmlInternal(scanner, out _ignored_);
                        // The closing text is compared chunk-wise the same way. A mismatch goes to
                        // Scan_End_Tag_Error with the expected name.
                        if (_ignored_)
                        {
                            scanner.EnsureCapacity(23);
                            if ((*(uint*)(scanner.sXml + scanner.iIndex) - 3080252U | *(long*)(scanner.sXml + scanner.iIndex + 2) - 23644254530502738L | *(long*)(scanner.sXml + scanner.iIndex + 6) - 19140633428295725L | *(long*)(scanner.sXml + scanner.iIndex + 10) - 21955361721221200L | *(long*)(scanner.sXml + scanner.iIndex + 14) - 19422065453760596L | *(long*)(scanner.sXml + scanner.iIndex + 18) - 19422134174810188L) != 0L)
                                scanner.Scan_End_Tag_Error("REST-ENDPOINT-DELETE");
                            // Skips the 22 matched characters, then either a direct '>' or,
                            // through Scan_End_Tag_All, whatever precedes it.
                            scanner.iIndex = scanner.iIndex + 22U;
                            if (*(scanner.sXml + scanner.iIndex) == '>')
                                scanner.iIndex++;
                            else
                                scanner.Scan_End_Tag_All();
                        }
                    }
                    scanner.iDepth--;
                    // Later kinds are tried only when no earlier one matched, so the order is
                    // DELETE, GET, POST, PUT.
                    if (Choice == null)
                    {
                        scanner.iDepth++;
                        scanner.aHierarchy[scanner.iDepth] = "REST-ENDPOINT-GET";
                        scanner.EnsureCapacity(19);
                        // This test has the same form as the DELETE test, but the last comparison
                        // is 16-bit and the length check is 18.
                        if (*(scanner.sXml + scanner.iIndex) == '<' && *(scanner.sXml + scanner.iIndex + 15) == 'G' && (*(long*)(scanner.sXml + scanner.iIndex + 1) - 23644254530502738L | *(long*)(scanner.sXml + scanner.iIndex + 5) - 19140633428295725L | *(long*)(scanner.sXml + scanner.iIndex + 9) - 21955361721221200L | *(long*)(scanner.sXml + scanner.iIndex + 13) - 19422078338662484L | *(ushort*)(scanner.sXml + scanner.iIndex + 17) - 84) == 0L && scanner.WithinLength(18U))
                        {
                            scanner.iIndex = scanner.iIndex + 18U;
                            if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Choice_Multiple_Elements_Found, "REST-ENDPOINT-GET", scanner.sTagName);
                            bool _ignored_;
                            Choice = ValreRex.ASLL.REST_ENDPOINT_GET.FromXmlInternal(scanner, out _ignored_);
                            if (_ignored_)
                            {
                                scanner.EnsureCapacity(20);
                                if ((*(uint*)(scanner.sXml + scanner.iIndex) - 3080252U | *(long*)(scanner.sXml + scanner.iIndex + 2) - 23644254530502738L | *(long*)(scanner.sXml + scanner.iIndex + 6) - 19140633428295725L | *(long*)(scanner.sXml + scanner.iIndex + 10) - 21955361721221200L | *(long*)(scanner.sXml + scanner.iIndex + 14) - 19422078338662484L | *(ushort*)(scanner.sXml + scanner.iIndex + 18) - 84) != 0L)
                                    scanner.Scan_End_Tag_Error("REST-ENDPOINT-GET");
                                scanner.iIndex = scanner.iIndex + 19U;
                                if (*(scanner.sXml + scanner.iIndex) == '>')
                                    scanner.iIndex++;
                                else
                                    scanner.Scan_End_Tag_All();
                            }
                        }
                        scanner.iDepth--;
                    }
                    if (Choice == null)
                    {
                        scanner.iDepth++;
                        scanner.aHierarchy[scanner.iDepth] = "REST-ENDPOINT-POST";
                        scanner.EnsureCapacity(20);
                        // The last comparison here is 32-bit and the length check is 19.
                        if (*(scanner.sXml + scanner.iIndex) == '<' && *(scanner.sXml + scanner.iIndex + 15) == 'P' && (*(long*)(scanner.sXml + scanner.iIndex + 1) - 23644254530502738L | *(long*)(scanner.sXml + scanner.iIndex + 5) - 19140633428295725L | *(long*)(scanner.sXml + scanner.iIndex + 9) - 21955361721221200L | *(long*)(scanner.sXml + scanner.iIndex + 13) - 22236866760474708L | *(uint*)(scanner.sXml + scanner.iIndex + 17) - 5505107U) == 0L && scanner.WithinLength(19U))
                        {
                            scanner.iIndex = scanner.iIndex + 19U;
                            if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Choice_Multiple_Elements_Found, "REST-ENDPOINT-POST", scanner.sTagName);
                            bool _ignored_;
                            Choice = ValreRex.ASLL.REST_ENDPOINT_POST.FromXmlInternal(scanner, out _ignored_);
                            if (_ignored_)
                            {
                                scanner.EnsureCapacity(21);
                                if ((*(uint*)(scanner.sXml + scanner.iIndex) - 3080252U | *(long*)(scanner.sXml + scanner.iIndex + 2) - 23644254530502738L | *(long*)(scanner.sXml + scanner.iIndex + 6) - 19140633428295725L | *(long*)(scanner.sXml + scanner.iIndex + 10) - 21955361721221200L | *(long*)(scanner.sXml + scanner.iIndex + 14) - 22236866760474708L | *(uint*)(scanner.sXml + scanner.iIndex + 18) - 5505107U) != 0L)
                                    scanner.Scan_End_Tag_Error("REST-ENDPOINT-POST");
                                scanner.iIndex = scanner.iIndex + 20U;
                                if (*(scanner.sXml + scanner.iIndex) == '>')
                                    scanner.iIndex++;
                                else
                                    scanner.Scan_End_Tag_All();
                            }
                        }
                        scanner.iDepth--;
                    }
                    if (Choice == null)
                    {
                        scanner.iDepth++;
                        scanner.aHierarchy[scanner.iDepth] = "REST-ENDPOINT-PUT";
                        scanner.EnsureCapacity(19);
                        // POST and PUT both check for 'P' at offset 15, so only the chunk
                        // comparisons tell them apart.
                        if (*(scanner.sXml + scanner.iIndex) == '<' && *(scanner.sXml + scanner.iIndex + 15) == 'P' && (*(long*)(scanner.sXml + scanner.iIndex + 1) - 23644254530502738L | *(long*)(scanner.sXml + scanner.iIndex + 5) - 19140633428295725L | *(long*)(scanner.sXml + scanner.iIndex + 9) - 21955361721221200L | *(long*)(scanner.sXml + scanner.iIndex + 13) - 23925716620738644L | *(ushort*)(scanner.sXml + scanner.iIndex + 17) - 84) == 0L && scanner.WithinLength(18U))
                        {
                            scanner.iIndex = scanner.iIndex + 18U;
                            if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Choice_Multiple_Elements_Found, "REST-ENDPOINT-PUT", scanner.sTagName);
                            bool _ignored_;
                            Choice = ValreRex.ASLL.REST_ENDPOINT_PUT.FromXmlInternal(scanner, out _ignored_);
                            if (_ignored_)
                            {
                                scanner.EnsureCapacity(20);
                                if ((*(uint*)(scanner.sXml + scanner.iIndex) - 3080252U | *(long*)(scanner.sXml + scanner.iIndex + 2) - 23644254530502738L | *(long*)(scanner.sXml + scanner.iIndex + 6) - 19140633428295725L | *(long*)(scanner.sXml + scanner.iIndex + 10) - 21955361721221200L | *(long*)(scanner.sXml + scanner.iIndex + 14) - 23925716620738644L | *(ushort*)(scanner.sXml + scanner.iIndex + 18) - 84) != 0L)
                                    scanner.Scan_End_Tag_Error("REST-ENDPOINT-PUT");
                                scanner.iIndex = scanner.iIndex + 19U;
                                if (*(scanner.sXml + scanner.iIndex) == '>')
                                    scanner.iIndex++;
                                else
                                    scanner.Scan_End_Tag_All();
                            }
                        }
                        // Lowered whether or not PUT matched, keeping depth balanced across each
                        // pass.
                        scanner.iDepth--;
                    }
                    //
                    //Stop Scanning for Sequence Choice
                    //
                    if (Choice == null)
                        break;
                    //
                    //Property is Multiple
                    //
                    if (res.m_Choice == null)
                        res.m_Choice = new System.Collections.Generic.List<ValreRex.ASLL.ARATPBluePrint>();
                    // The list is created lazily on the first match, so an element with no
                    // recognised children leaves m_Choice null rather than empty.
                    res.m_Choice.Add(Choice);
                }
                //
                // Done Scanning Sequence Choice
                //
                if (res.m_Choice != null)
                    res.m_Choice.TrimExcess();
                // Both branches advance the scanner once more before returning, so the caller
                // finds it already moved on.
                scanner.Scan_Next_Unsafe();
            }
            else
                scanner.Scan_Next_Unsafe();
            // The result always has a new instance; m_Choice is non-null only if at least one
            // child matched.
            return res;
        }
    }
}
