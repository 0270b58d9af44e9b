/*
 * Converts a timing-guarantees element between its in-memory form and XML text. The object holds
 * one list of child elements of twelve concrete types in any mix. Writing walks that list in
 * order, hands each item to its own type's writer under that item's element name, and wraps the
 * lot in the given outer tag. Reading starts in FromXml, which opens a scanner over the string and
 * calls gml. gml skips whitespace, tries the twelve child names in a fixed order against the
 * scanner's character buffer, parses a match with that type's static reader and checks its closing
 * tag, and stops at the first position where no name matches. Parsed children are appended to the
 * same list in document order, so reading and then writing keeps their sequence.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTABLE_TIMINGTIMING_GUARANTEES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class EXECUTABLE_TIMINGTIMING_GUARANTEES
    {
        #region Contructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EXECUTABLE_TIMINGTIMING_GUARANTEES"/> class.
        /// </summary>
        public EXECUTABLE_TIMINGTIMING_GUARANTEES()
        {
        }

        #endregion


        #region Member variables

	    /// <summary>
	    /// Child elements in document order, with types mixed freely. The list stays null until gml
	    /// meets its first child. Both null and an empty list make gmk write only the opening and
	    /// closing tags.
	    /// </summary>
	    protected List<ARIdentifiable> m_Choice;

        #endregion


        #region Properties

        /// <summary>
        /// Gets or sets the choice.
        /// </summary>
        /// <value>The choice.</value>
        public List<ARIdentifiable> Choice
        {
            // Returns the stored list itself, so changes made through it show up in the next gmk
            // call.
            get { return m_Choice; }
            // Stores the given reference as is; null is accepted and means no children are
            // written.
            set { m_Choice = value; }
        }

        #endregion


        /// <summary>
        /// Writes the whole element under sTag through gmk and then ends the line with CR LF.
        /// RuntimeCheck.Verify runs before anything is written.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();
            gmk(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the opening tag, every recognised child, and then the end tag, with no line break
        /// after the end tag; ToXml is the entry that adds one. sTag must not be null, since its
        /// Length is read first.
        /// </summary>
        internal void gmk(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 + sTag.Length before the opening tag. For example, the 17-character
            // TIMING-GUARANTEES gives 22, enough for '<', the name, '>' and CR LF.
            int iCap = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCap);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The opening tag is followed by CR LF, so the first child starts on its own line.
            sbXml.Write('>', '\r', '\n');

            // A null list skips the loop and yields an empty element, the same shape gml produces
            // when the input had no children.
            if (m_Choice != null)
            {
                // Each element is tested against all twelve types with separate if blocks rather
                // than else-if, so the tests run in this fixed order and every cast that succeeds
                // writes the element. An element that is none of these types, or a null entry,
                // writes nothing and is dropped without notice.
                foreach (var elm in m_Choice)
                {
                    {
                        // The as-cast yields null for any other type, so only the block for the
                        // element's own type writes. The name passed in is the same one gml
                        // matches when reading this type back.
                        var item = elm as AGE_CONSTRAINT;
                        if (item != null)
                            item.ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
                    }
                    {
                        var item = elm as ARBITRARY_EVENT_TRIGGERING;
                        if (item != null)
                            item.ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
                    }
                    {
                        var item = elm as BURST_PATTERN_EVENT_TRIGGERING;
                        if (item != null)
                            item.ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
                    }
                    {
                        var item = elm as CONCRETE_PATTERN_EVENT_TRIGGERING;
                        if (item != null)
                            item.ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
                    }
                    {
                        var item = elm as EXECUTION_ORDER_CONSTRAINT;
                        if (item != null)
                            item.ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
                    }
                    {
                        var item = elm as EXECUTION_TIME_CONSTRAINT;
                        if (item != null)
                            item.ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
                    }
                    {
                        var item = elm as LATENCY_TIMING_CONSTRAINT;
                        if (item != null)
                            item.ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
                    }
                    {
                        var item = elm as OFFSET_TIMING_CONSTRAINT;
                        if (item != null)
                            item.ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
                    }
                    {
                        var item = elm as PERIODIC_EVENT_TRIGGERING;
                        if (item != null)
                            item.ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
                    }
                    {
                        var item = elm as SPORADIC_EVENT_TRIGGERING;
                        if (item != null)
                            item.ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
                    }
                    {
                        var item = elm as SYNCHRONIZATION_POINT_CONSTRAINT;
                        if (item != null)
                            item.ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
                    }
                    {
                        var item = elm as SYNCHRONIZATION_TIMING_CONSTRAINT;
                        if (item != null)
                            item.ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
                    }
                }
            }
            // The end tag uses the caller's sTag, so the caller's name, not a fixed one, frames
            // the children.
            sbXml.WriteEndTag(sTag);
        }
        
        

        /// <summary>
        /// Builds a scanner over sXml, passing the root name TIMING-GUARANTEES and false, and
        /// returns whatever gml builds from it. Each call parses its string independently of
        /// earlier calls.
        /// </summary>
        public static unsafe EXECUTABLE_TIMINGTIMING_GUARANTEES FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            // The using block disposes the scanner whether gml returns or throws.
            using (var x = new XmlScan(sXml, "TIMING-GUARANTEES", false))
            {
                bool bScanEndTag;
                return gml(x, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the content of a TIMING-GUARANTEES element and returns a new object. s.p is the
        /// character buffer and s.c the cursor, and each successful step advances s.c past what it
        /// consumed. The method is entered the same way it enters the child readers below: with the
        /// cursor just past the tag name. bScanEndTag tells the caller whether the element's
        /// closing tag is still to be read, the same contract this method honours for each child.
        /// </summary>
        internal static unsafe EXECUTABLE_TIMINGTIMING_GUARANTEES gml(XmlScan s, out bool bScanEndTag)
        {
            EXECUTABLE_TIMINGTIMING_GUARANTEES xO;
            xO = new EXECUTABLE_TIMINGTIMING_GUARANTEES();
            // Defaults to true, so a start tag that ends directly with '>' counts as having
            // content to read.
            bScanEndTag = true;
            // A '>' here means there are no attributes, and it is consumed at once. Otherwise
            // SkipAttributesUntilTagEnd moves past the attributes, and its result decides whether
            // children are read at all.
            if (s.p[s.c] == '>')
                ++s.c;
            else
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            // When the flag is false, no child is scanned, only whitespace is skipped, and the
            // object comes back with Choice still null.
            if (bScanEndTag)
            {
                // Each pass reads at most one child. There is no count limit; the loop ends only
                // when no candidate name matches at the cursor.
                for (; ; )
                {
                    // Whitespace before each child is skipped so the first-character test below
                    // lands on the child's '<'.
                    s.SkipWhitespace();
                    ARIdentifiable o;
                    // o marks whether a candidate matched on this pass; each later candidate is
                    // tried only while it is still null.
                    o = null;

                    // Tag names are compared as UTF-16 code units, several characters per read.
                    ++s.Depth;
                    // The candidate's name is pushed at the next depth before its tag is tested.
                    // It is popped again after the attempt, matched or not, so Depth is back at
                    // its starting value before the next candidate.
                    s.Tags[s.Depth] = "AGE-CONSTRAINT";
                    // Asks for 16 characters, one more than the 15 consumed on a match ('<' plus
                    // the 14-character name), so the request also covers offset 15, the position
                    // handed to s.Equal.
                    s.Want(16);
                    // The single-character tests at offsets 0 and 2 reject most non-matching text
                    // before the wide reads. Each long read covers four UTF-16 characters and each
                    // uint two, so the longs at offsets 1, 5 and 9 plus the uint at 13 span
                    // characters 1 to 14, the whole name.
                    if (s.p[s.c] == '<' &&
                        s.p[s.c + 2] == 'G' &&
                        *(long*)(s.p + s.c + 1) == 12666670309376065L &&
                        *(long*)(s.p + s.c + 5) == 23362758079610947L &&
                        *(long*)(s.p + s.c + 9) == 20547952478126164L &&
                        *(uint*)(s.p + s.c + 13) == 5505102u &&
                        s.Equal(15))
                    {
                        // On a match the cursor moves past '<' and the name, the position at which
                        // the child reader is entered.
                        s.c += 15;
                        if (o != null)
                            throw new XmlScanException(Error.REPEATED_ELEMENT, "AGE-CONSTRAINT", s.Location);
                        bool bScanEndTag_;
                        // The child reader consumes the element's attributes and content and
                        // reports through bScanEndTag_ whether its closing tag is still ahead of
                        // the cursor.
                        o = AGE_CONSTRAINT.ajw(s, out bScanEndTag_);
                        // When the child reports false, no closing tag is checked here and the
                        // cursor stays where the child left it.
                        if (bScanEndTag_)
                        {
                            // The closing check reads 16 characters, offsets 0 to 15. Want asks
                            // for 17 so the character after them is present for the '>' test.
                            s.Want(17);
                            // The first uint covers offsets 0 and 1. The three longs and the final
                            // uint repeat the opening-name constants shifted one position later,
                            // so the same name must appear at offsets 2 to 15. Any mismatch passes
                            // the element name to s.Not.
                            if (*(uint*)(s.p + s.c) != 3080252u ||
                                *(long*)(s.p + s.c + 2) != 12666670309376065L ||
                                *(long*)(s.p + s.c + 6) != 23362758079610947L ||
                                *(long*)(s.p + s.c + 10) != 20547952478126164L ||
                                *(uint*)(s.p + s.c + 14) != 5505102u)
                                s.Not("AGE-CONSTRAINT");
                            // Once past the comparison, or after s.Not returns, the cursor moves
                            // over the 16 checked characters.
                            s.c += 16;
                            // A '>' right after the name is consumed directly; any other character
                            // is left to SkipToTagEnd.
                            if (s.p[s.c] == '>')
                                ++s.c;
                            else
                                s.SkipToTagEnd();
                        }
                    }
                    // Pops the candidate name pushed above, before the next candidate is tried.
                    --s.Depth;
                    // Every later candidate is guarded by o == null, so after a match the
                    // remaining names are skipped for this pass.
                    if (o == null)
                    {
                        ++s.Depth;
                        s.Tags[s.Depth] = "ARBITRARY-EVENT-TRIGGERING";
                        // 28 is one more than the 27 characters consumed on a match: '<' plus the
                        // 26-character name.
                        s.Want(28);
                        // Six long reads at offsets 1 to 21 cover characters 1 to 24, and the uint
                        // at 25 covers characters 25 and 26, the end of the name.
                        if (s.p[s.c] == '<' &&
                            s.p[s.c + 2] == 'R' &&
                            *(long*)(s.p + s.c + 1) == 20547956773093441L &&
                            *(long*)(s.p + s.c + 5) == 23081227268522068L &&
                            *(long*)(s.p + s.c + 9) == 24207144352809049L &&
                            *(long*)(s.p + s.c + 13) == 12666734734344261L &&
                            *(long*)(s.p + s.c + 17) == 19985036884443220L &&
                            *(long*)(s.p + s.c + 21) == 20548025491718215L &&
                            *(uint*)(s.p + s.c + 25) == 4653134u &&
                            s.Equal(27))
                        {
                            s.c += 27;
                            if (o != null)
                                throw new XmlScanException(Error.REPEATED_ELEMENT, "ARBITRARY-EVENT-TRIGGERING", s.Location);
                            bool bScanEndTag_;
                            o = ARBITRARY_EVENT_TRIGGERING.arz(s, out bScanEndTag_);
                            if (bScanEndTag_)
                            {
                                // The closing check spans offsets 0 to 27: a uint, six longs from
                                // offset 2, and a uint at 26. Want(29) adds the character after
                                // them.
                                s.Want(29);
                                if (*(uint*)(s.p + s.c) != 3080252u ||
                                    *(long*)(s.p + s.c + 2) != 20547956773093441L ||
                                    *(long*)(s.p + s.c + 6) != 23081227268522068L ||
                                    *(long*)(s.p + s.c + 10) != 24207144352809049L ||
                                    *(long*)(s.p + s.c + 14) != 12666734734344261L ||
                                    *(long*)(s.p + s.c + 18) != 19985036884443220L ||
                                    *(long*)(s.p + s.c + 22) != 20548025491718215L ||
                                    *(uint*)(s.p + s.c + 26) != 4653134u)
                                    s.Not("ARBITRARY-EVENT-TRIGGERING");
                                s.c += 28;
                                if (s.p[s.c] == '>')
                                    ++s.c;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        --s.Depth;
                    }
                    if (o == null)
                    {
                        ++s.Depth;
                        s.Tags[s.Depth] = "BURST-PATTERN-EVENT-TRIGGERING";
                        s.Want(32);
                        // The name here is 30 characters, so a match consumes 31 with the '<', and
                        // Want asks for 32.
                        if (s.p[s.c] == '<' &&
                            s.p[s.c + 2] == 'U' &&
                            *(long*)(s.p + s.c + 1) == 23362775259873346L &&
                            *(long*)(s.p + s.c + 5) == 18296217086525524L &&
                            *(long*)(s.p + s.c + 9) == 23081244448522324L &&
                            *(long*)(s.p + s.c + 13) == 24207144352809038L &&
                            *(long*)(s.p + s.c + 17) == 12666734734344261L &&
                            *(long*)(s.p + s.c + 21) == 19985036884443220L &&
                            *(long*)(s.p + s.c + 25) == 20548025491718215L &&
                            *(uint*)(s.p + s.c + 29) == 4653134u &&
                            s.Equal(31))
                        {
                            s.c += 31;
                            if (o != null)
                                throw new XmlScanException(Error.REPEATED_ELEMENT, "BURST-PATTERN-EVENT-TRIGGERING", s.Location);
                            bool bScanEndTag_;
                            o = BURST_PATTERN_EVENT_TRIGGERING.btd(s, out bScanEndTag_);
                            if (bScanEndTag_)
                            {
                                // Closing check over offsets 0 to 31, followed by s.c += 32;
                                // Want(33) keeps the next character available for the '>' test.
                                s.Want(33);
                                if (*(uint*)(s.p + s.c) != 3080252u ||
                                    *(long*)(s.p + s.c + 2) != 23362775259873346L ||
                                    *(long*)(s.p + s.c + 6) != 18296217086525524L ||
                                    *(long*)(s.p + s.c + 10) != 23081244448522324L ||
                                    *(long*)(s.p + s.c + 14) != 24207144352809038L ||
                                    *(long*)(s.p + s.c + 18) != 12666734734344261L ||
                                    *(long*)(s.p + s.c + 22) != 19985036884443220L ||
                                    *(long*)(s.p + s.c + 26) != 20548025491718215L ||
                                    *(uint*)(s.p + s.c + 30) != 4653134u)
                                    s.Not("BURST-PATTERN-EVENT-TRIGGERING");
                                s.c += 32;
                                if (s.p[s.c] == '>')
                                    ++s.c;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        --s.Depth;
                    }
                    if (o == null)
                    {
                        ++s.Depth;
                        s.Tags[s.Depth] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
                        s.Want(35);
                        // The 33-character name is covered by eight longs spanning offsets 1 to
                        // 32. Its last character is tested on its own at offset 33, because no
                        // two-character read fits there.
                        if (s.p[s.c] == '<' &&
                            s.p[s.c + 2] == 'O' &&
                            *(long*)(s.p + s.c + 1) == 18859158452240451L &&
                            *(long*)(s.p + s.c + 5) == 19422134174810194L &&
                            *(long*)(s.p + s.c + 9) == 23644177221812269L &&
                            *(long*)(s.p + s.c + 13) == 21955400375271508L &&
                            *(long*)(s.p + s.c + 17) == 19422142764744749L &&
                            *(long*)(s.p + s.c + 21) == 23644091322728526L &&
                            *(long*)(s.p + s.c + 25) == 19985028293918802L &&
                            *(long*)(s.p + s.c + 29) == 21955361721417797L &&
                            s.p[s.c + 33] == 'G' &&
                            s.Equal(34))
                        {
                            s.c += 34;
                            if (o != null)
                                throw new XmlScanException(Error.REPEATED_ELEMENT, "CONCRETE-PATTERN-EVENT-TRIGGERING", s.Location);
                            bool bScanEndTag_;
                            o = CONCRETE_PATTERN_EVENT_TRIGGERING.cpr(s, out bScanEndTag_);
                            if (bScanEndTag_)
                            {
                                // The closing form repeats the eight longs from offset 2 and
                                // checks the last character at offset 34, then moves the cursor by
                                // 35.
                                s.Want(36);
                                if (*(uint*)(s.p + s.c) != 3080252u ||
                                    *(long*)(s.p + s.c + 2) != 18859158452240451L ||
                                    *(long*)(s.p + s.c + 6) != 19422134174810194L ||
                                    *(long*)(s.p + s.c + 10) != 23644177221812269L ||
                                    *(long*)(s.p + s.c + 14) != 21955400375271508L ||
                                    *(long*)(s.p + s.c + 18) != 19422142764744749L ||
                                    *(long*)(s.p + s.c + 22) != 23644091322728526L ||
                                    *(long*)(s.p + s.c + 26) != 19985028293918802L ||
                                    *(long*)(s.p + s.c + 30) != 21955361721417797L ||
                                    s.p[s.c + 34] != 'G')
                                    s.Not("CONCRETE-PATTERN-EVENT-TRIGGERING");
                                s.c += 35;
                                if (s.p[s.c] == '>')
                                    ++s.c;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        --s.Depth;
                    }
                    if (o == null)
                    {
                        ++s.Depth;
                        s.Tags[s.Depth] = "EXECUTION-ORDER-CONSTRAINT";
                        s.Want(28);
                        // This candidate and the next share the long reads at offsets 1 and 5 and
                        // first differ at offset 9. Since every name is compared in full, their
                        // relative order does not change which one matches.
                        if (s.p[s.c] == '<' &&
                            s.p[s.c + 2] == 'X' &&
                            *(long*)(s.p + s.c + 1) == 18859119798124613L &&
                            *(long*)(s.p + s.c + 5) == 22236836698259541L &&
                            *(long*)(s.p + s.c + 9) == 23081287395639374L &&
                            *(long*)(s.p + s.c + 13) == 12666726143819844L &&
                            *(long*)(s.p + s.c + 17) == 23362758079610947L &&
                            *(long*)(s.p + s.c + 21) == 20547952478126164L &&
                            *(uint*)(s.p + s.c + 25) == 5505102u &&
                            s.Equal(27))
                        {
                            s.c += 27;
                            if (o != null)
                                throw new XmlScanException(Error.REPEATED_ELEMENT, "EXECUTION-ORDER-CONSTRAINT", s.Location);
                            bool bScanEndTag_;
                            o = EXECUTION_ORDER_CONSTRAINT.gnc(s, out bScanEndTag_);
                            if (bScanEndTag_)
                            {
                                // Closing check over offsets 0 to 27, mirroring the 26-character
                                // name shifted by one.
                                s.Want(29);
                                if (*(uint*)(s.p + s.c) != 3080252u ||
                                    *(long*)(s.p + s.c + 2) != 18859119798124613L ||
                                    *(long*)(s.p + s.c + 6) != 22236836698259541L ||
                                    *(long*)(s.p + s.c + 10) != 23081287395639374L ||
                                    *(long*)(s.p + s.c + 14) != 12666726143819844L ||
                                    *(long*)(s.p + s.c + 18) != 23362758079610947L ||
                                    *(long*)(s.p + s.c + 22) != 20547952478126164L ||
                                    *(uint*)(s.p + s.c + 26) != 5505102u)
                                    s.Not("EXECUTION-ORDER-CONSTRAINT");
                                s.c += 28;
                                if (s.p[s.c] == '>')
                                    ++s.c;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        --s.Depth;
                    }
                    if (o == null)
                    {
                        ++s.Depth;
                        s.Tags[s.Depth] = "EXECUTION-TIME-CONSTRAINT";
                        s.Want(27);
                        // The 25-character name takes six longs over offsets 1 to 24 and a
                        // single-character test at offset 25.
                        if (s.p[s.c] == '<' &&
                            s.p[s.c + 2] == 'X' &&
                            *(long*)(s.p + s.c + 1) == 18859119798124613L &&
                            *(long*)(s.p + s.c + 5) == 22236836698259541L &&
                            *(long*)(s.p + s.c + 9) == 20548034080079950L &&
                            *(long*)(s.p + s.c + 13) == 18859016717664333L &&
                            *(long*)(s.p + s.c + 17) == 23644254531092559L &&
                            *(long*)(s.p + s.c + 21) == 21955361720303698L &&
                            s.p[s.c + 25] == 'T' &&
                            s.Equal(26))
                        {
                            s.c += 26;
                            if (o != null)
                                throw new XmlScanException(Error.REPEATED_ELEMENT, "EXECUTION-TIME-CONSTRAINT", s.Location);
                            bool bScanEndTag_;
                            o = EXECUTION_TIME_CONSTRAINT.gnk(s, out bScanEndTag_);
                            if (bScanEndTag_)
                            {
                                // The closing form checks offsets 0 to 26, with the last name
                                // character at offset 26, then advances the cursor by 27.
                                s.Want(28);
                                if (*(uint*)(s.p + s.c) != 3080252u ||
                                    *(long*)(s.p + s.c + 2) != 18859119798124613L ||
                                    *(long*)(s.p + s.c + 6) != 22236836698259541L ||
                                    *(long*)(s.p + s.c + 10) != 20548034080079950L ||
                                    *(long*)(s.p + s.c + 14) != 18859016717664333L ||
                                    *(long*)(s.p + s.c + 18) != 23644254531092559L ||
                                    *(long*)(s.p + s.c + 22) != 21955361720303698L ||
                                    s.p[s.c + 26] != 'T')
                                    s.Not("EXECUTION-TIME-CONSTRAINT");
                                s.c += 27;
                                if (s.p[s.c] == '>')
                                    ++s.c;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        --s.Depth;
                    }
                    if (o == null)
                    {
                        ++s.Depth;
                        s.Tags[s.Depth] = "LATENCY-TIMING-CONSTRAINT";
                        s.Want(27);
                        // Also 25 characters, laid out like the previous candidate: six longs and
                        // one trailing character test at offset 25.
                        if (s.p[s.c] == '<' &&
                            s.p[s.c + 2] == 'A' &&
                            *(long*)(s.p + s.c + 1) == 19422134174548044L &&
                            *(long*)(s.p + s.c + 5) == 12666756208459854L &&
                            *(long*)(s.p + s.c + 9) == 20548004017143892L &&
                            *(long*)(s.p + s.c + 13) == 18859016717795406L &&
                            *(long*)(s.p + s.c + 17) == 23644254531092559L &&
                            *(long*)(s.p + s.c + 21) == 21955361720303698L &&
                            s.p[s.c + 25] == 'T' &&
                            s.Equal(26))
                        {
                            s.c += 26;
                            if (o != null)
                                throw new XmlScanException(Error.REPEATED_ELEMENT, "LATENCY-TIMING-CONSTRAINT", s.Location);
                            bool bScanEndTag_;
                            o = LATENCY_TIMING_CONSTRAINT.iab(s, out bScanEndTag_);
                            if (bScanEndTag_)
                            {
                                s.Want(28);
                                if (*(uint*)(s.p + s.c) != 3080252u ||
                                    *(long*)(s.p + s.c + 2) != 19422134174548044L ||
                                    *(long*)(s.p + s.c + 6) != 12666756208459854L ||
                                    *(long*)(s.p + s.c + 10) != 20548004017143892L ||
                                    *(long*)(s.p + s.c + 14) != 18859016717795406L ||
                                    *(long*)(s.p + s.c + 18) != 23644254531092559L ||
                                    *(long*)(s.p + s.c + 22) != 21955361720303698L ||
                                    s.p[s.c + 26] != 'T')
                                    s.Not("LATENCY-TIMING-CONSTRAINT");
                                s.c += 27;
                                if (s.p[s.c] == '>')
                                    ++s.c;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        --s.Depth;
                    }
                    if (o == null)
                    {
                        ++s.Depth;
                        s.Tags[s.Depth] = "OFFSET-TIMING-CONSTRAINT";
                        s.Want(26);
                        // The 24-character name fits exactly into six longs over offsets 1 to 24,
                        // so no trailing character or uint test is needed. Want(26) is the 25
                        // consumed plus one.
                        if (s.p[s.c] == '<' &&
                            s.p[s.c + 2] == 'F' &&
                            *(long*)(s.p + s.c + 1) == 23362723719282767L &&
                            *(long*)(s.p + s.c + 5) == 23644091322728517L &&
                            *(long*)(s.p + s.c + 9) == 21955361721090121L &&
                            *(long*)(s.p + s.c + 13) == 22236810925899847L &&
                            *(long*)(s.p + s.c + 17) == 23081308872966222L &&
                            *(long*)(s.p + s.c + 21) == 23644233055928385L &&
                            s.Equal(25))
                        {
                            s.c += 25;
                            if (o != null)
                                throw new XmlScanException(Error.REPEATED_ELEMENT, "OFFSET-TIMING-CONSTRAINT", s.Location);
                            bool bScanEndTag_;
                            o = OFFSET_TIMING_CONSTRAINT.ize(s, out bScanEndTag_);
                            if (bScanEndTag_)
                            {
                                // Closing check over offsets 0 to 25: a uint and six longs, then
                                // the cursor advances by 26.
                                s.Want(27);
                                if (*(uint*)(s.p + s.c) != 3080252u ||
                                    *(long*)(s.p + s.c + 2) != 23362723719282767L ||
                                    *(long*)(s.p + s.c + 6) != 23644091322728517L ||
                                    *(long*)(s.p + s.c + 10) != 21955361721090121L ||
                                    *(long*)(s.p + s.c + 14) != 22236810925899847L ||
                                    *(long*)(s.p + s.c + 18) != 23081308872966222L ||
                                    *(long*)(s.p + s.c + 22) != 23644233055928385L)
                                    s.Not("OFFSET-TIMING-CONSTRAINT");
                                s.c += 26;
                                if (s.p[s.c] == '>')
                                    ++s.c;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        --s.Depth;
                    }
                    if (o == null)
                    {
                        ++s.Depth;
                        s.Tags[s.Depth] = "PERIODIC-EVENT-TRIGGERING";
                        s.Want(27);
                        // This candidate and the next share the longs at offsets 9 to 21 and the
                        // trailing character. They are told apart at offsets 1 and 5 and by the
                        // early test at offset 2.
                        if (s.p[s.c] == '<' &&
                            s.p[s.c + 2] == 'E' &&
                            *(long*)(s.p + s.c + 1) == 20548025491718224L &&
                            *(long*)(s.p + s.c + 5) == 18859136976683087L &&
                            *(long*)(s.p + s.c + 9) == 19422142764744749L &&
                            *(long*)(s.p + s.c + 13) == 23644091322728526L &&
                            *(long*)(s.p + s.c + 17) == 19985028293918802L &&
                            *(long*)(s.p + s.c + 21) == 21955361721417797L &&
                            s.p[s.c + 25] == 'G' &&
                            s.Equal(26))
                        {
                            s.c += 26;
                            if (o != null)
                                throw new XmlScanException(Error.REPEATED_ELEMENT, "PERIODIC-EVENT-TRIGGERING", s.Location);
                            bool bScanEndTag_;
                            o = PERIODIC_EVENT_TRIGGERING.jgs(s, out bScanEndTag_);
                            if (bScanEndTag_)
                            {
                                // The closing form checks offsets 0 to 26, ending with the single
                                // character at offset 26.
                                s.Want(28);
                                if (*(uint*)(s.p + s.c) != 3080252u ||
                                    *(long*)(s.p + s.c + 2) != 20548025491718224L ||
                                    *(long*)(s.p + s.c + 6) != 18859136976683087L ||
                                    *(long*)(s.p + s.c + 10) != 19422142764744749L ||
                                    *(long*)(s.p + s.c + 14) != 23644091322728526L ||
                                    *(long*)(s.p + s.c + 18) != 19985028293918802L ||
                                    *(long*)(s.p + s.c + 22) != 21955361721417797L ||
                                    s.p[s.c + 26] != 'G')
                                    s.Not("PERIODIC-EVENT-TRIGGERING");
                                s.c += 27;
                                if (s.p[s.c] == '>')
                                    ++s.c;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        --s.Depth;
                    }
                    if (o == null)
                    {
                        ++s.Depth;
                        s.Tags[s.Depth] = "SPORADIC-EVENT-TRIGGERING";
                        s.Want(27);
                        // Same layout as the previous candidate: six longs over offsets 1 to 24,
                        // then one character at offset 25.
                        if (s.p[s.c] == '<' &&
                            s.p[s.c + 2] == 'P' &&
                            *(long*)(s.p + s.c + 1) == 23081287397933139L &&
                            *(long*)(s.p + s.c + 5) == 18859136976683073L &&
                            *(long*)(s.p + s.c + 9) == 19422142764744749L &&
                            *(long*)(s.p + s.c + 13) == 23644091322728526L &&
                            *(long*)(s.p + s.c + 17) == 19985028293918802L &&
                            *(long*)(s.p + s.c + 21) == 21955361721417797L &&
                            s.p[s.c + 25] == 'G' &&
                            s.Equal(26))
                        {
                            s.c += 26;
                            if (o != null)
                                throw new XmlScanException(Error.REPEATED_ELEMENT, "SPORADIC-EVENT-TRIGGERING", s.Location);
                            bool bScanEndTag_;
                            o = SPORADIC_EVENT_TRIGGERING.lww(s, out bScanEndTag_);
                            if (bScanEndTag_)
                            {
                                // The closing form checks offsets 0 to 26; the cursor then
                                // advances by 27.
                                s.Want(28);
                                if (*(uint*)(s.p + s.c) != 3080252u ||
                                    *(long*)(s.p + s.c + 2) != 23081287397933139L ||
                                    *(long*)(s.p + s.c + 6) != 18859136976683073L ||
                                    *(long*)(s.p + s.c + 10) != 19422142764744749L ||
                                    *(long*)(s.p + s.c + 14) != 23644091322728526L ||
                                    *(long*)(s.p + s.c + 18) != 19985028293918802L ||
                                    *(long*)(s.p + s.c + 22) != 21955361721417797L ||
                                    s.p[s.c + 26] != 'G')
                                    s.Not("SPORADIC-EVENT-TRIGGERING");
                                s.c += 27;
                                if (s.p[s.c] == '>')
                                    ++s.c;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        --s.Depth;
                    }
                    if (o == null)
                    {
                        ++s.Depth;
                        s.Tags[s.Depth] = "SYNCHRONIZATION-POINT-CONSTRAINT";
                        s.Want(34);
                        // This candidate and the next share the longs at offsets 1 to 13 and first
                        // differ at offset 17. This 32-character name is covered exactly by eight
                        // longs over offsets 1 to 32.
                        if (s.p[s.c] == '<' &&
                            s.p[s.c + 2] == 'Y' &&
                            *(long*)(s.p + s.c + 1) == 18859158452895827L &&
                            *(long*)(s.p + s.c + 5) == 21955387491221576L &&
                            *(long*)(s.p + s.c + 9) == 23644177222467657L &&
                            *(long*)(s.p + s.c + 13) == 12666708964606025L &&
                            *(long*)(s.p + s.c + 17) == 21955361721221200L &&
                            *(long*)(s.p + s.c + 21) == 22236810925899860L &&
                            *(long*)(s.p + s.c + 25) == 23081308872966222L &&
                            *(long*)(s.p + s.c + 29) == 23644233055928385L &&
                            s.Equal(33))
                        {
                            s.c += 33;
                            if (o != null)
                                throw new XmlScanException(Error.REPEATED_ELEMENT, "SYNCHRONIZATION-POINT-CONSTRAINT", s.Location);
                            bool bScanEndTag_;
                            o = SYNCHRONIZATION_POINT_CONSTRAINT.mmi(s, out bScanEndTag_);
                            if (bScanEndTag_)
                            {
                                // Closing check over offsets 0 to 33: a uint and eight longs from
                                // offset 2. Want(35) adds the following character.
                                s.Want(35);
                                if (*(uint*)(s.p + s.c) != 3080252u ||
                                    *(long*)(s.p + s.c + 2) != 18859158452895827L ||
                                    *(long*)(s.p + s.c + 6) != 21955387491221576L ||
                                    *(long*)(s.p + s.c + 10) != 23644177222467657L ||
                                    *(long*)(s.p + s.c + 14) != 12666708964606025L ||
                                    *(long*)(s.p + s.c + 18) != 21955361721221200L ||
                                    *(long*)(s.p + s.c + 22) != 22236810925899860L ||
                                    *(long*)(s.p + s.c + 26) != 23081308872966222L ||
                                    *(long*)(s.p + s.c + 30) != 23644233055928385L)
                                    s.Not("SYNCHRONIZATION-POINT-CONSTRAINT");
                                s.c += 34;
                                if (s.p[s.c] == '>')
                                    ++s.c;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        --s.Depth;
                    }
                    if (o == null)
                    {
                        ++s.Depth;
                        s.Tags[s.Depth] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
                        s.Want(35);
                        // The 33-character name uses eight longs over offsets 1 to 32 plus a
                        // character test at offset 33. Want(35) is the 34 consumed plus one.
                        if (s.p[s.c] == '<' &&
                            s.p[s.c + 2] == 'Y' &&
                            *(long*)(s.p + s.c + 1) == 18859158452895827L &&
                            *(long*)(s.p + s.c + 5) == 21955387491221576L &&
                            *(long*)(s.p + s.c + 9) == 23644177222467657L &&
                            *(long*)(s.p + s.c + 13) == 12666708964606025L &&
                            *(long*)(s.p + s.c + 17) == 20548004017143892L &&
                            *(long*)(s.p + s.c + 21) == 18859016717795406L &&
                            *(long*)(s.p + s.c + 25) == 23644254531092559L &&
                            *(long*)(s.p + s.c + 29) == 21955361720303698L &&
                            s.p[s.c + 33] == 'T' &&
                            s.Equal(34))
                        {
                            s.c += 34;
                            if (o != null)
                                throw new XmlScanException(Error.REPEATED_ELEMENT, "SYNCHRONIZATION-TIMING-CONSTRAINT", s.Location);
                            bool bScanEndTag_;
                            o = SYNCHRONIZATION_TIMING_CONSTRAINT.mmv(s, out bScanEndTag_);
                            if (bScanEndTag_)
                            {
                                // The closing form checks offsets 0 to 34 with the final character
                                // at offset 34, then moves the cursor by 35.
                                s.Want(36);
                                if (*(uint*)(s.p + s.c) != 3080252u ||
                                    *(long*)(s.p + s.c + 2) != 18859158452895827L ||
                                    *(long*)(s.p + s.c + 6) != 21955387491221576L ||
                                    *(long*)(s.p + s.c + 10) != 23644177222467657L ||
                                    *(long*)(s.p + s.c + 14) != 12666708964606025L ||
                                    *(long*)(s.p + s.c + 18) != 20548004017143892L ||
                                    *(long*)(s.p + s.c + 22) != 18859016717795406L ||
                                    *(long*)(s.p + s.c + 26) != 23644254531092559L ||
                                    *(long*)(s.p + s.c + 30) != 21955361720303698L ||
                                    s.p[s.c + 34] != 'T')
                                    s.Not("SYNCHRONIZATION-TIMING-CONSTRAINT");
                                s.c += 35;
                                if (s.p[s.c] == '>')
                                    ++s.c;
                                else
                                    s.SkipToTagEnd();
                            }
                        }
                        --s.Depth;
                    }
                    // The loop ends at the first position where none of the twelve names matches,
                    // such as a closing tag or an element not in the list. The cursor is left
                    // there for the caller; whitespace skipped on this pass stays consumed.
                    if (o == null)
                        break;

                    // The list is created only when the first child arrives, so an element without
                    // children keeps Choice null.
                    if (xO.m_Choice == null)
                        xO.m_Choice = new List<ARIdentifiable>();
                    // Appending in parse order keeps the document order that gmk writes back out.
                    xO.m_Choice.Add(o);
                }
                // Once the final count is known, TrimExcess drops the list's unused capacity.
                if (xO.m_Choice != null)
                    xO.m_Choice.TrimExcess();
                // Whitespace after the last child is skipped, so the caller's next read starts at
                // the next non-whitespace character.
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // A fresh object is returned on every call. When no children were read, its Choice is
            // null rather than an empty list.
            return xO;
        }
    }
}
