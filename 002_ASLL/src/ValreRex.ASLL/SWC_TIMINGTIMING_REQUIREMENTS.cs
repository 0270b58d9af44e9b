/*
 * Holds a list of timing objects and converts it to and from XML under a tag name the caller
 * chooses. WriteXml writes the start tag, then writes each list entry through the ToXml of
 * whichever of twelve known types it is, then writes the end tag; ToXml adds a closing CR LF.
 * FromXml opens a scanner on a string with the root name "TIMING-REQUIREMENTS" and hands it to
 * ScanXml. ScanXml tries the twelve child tag names in a fixed order at the current position,
 * passes a matching element to that type's ScanXml, checks its end tag and appends the result. All
 * scan state lives in the scanner's fields m_usScan, m_iDepth and m_asTags, which each step moves
 * forward or restores.
 */
using Latin1IgnoreWhitespace = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TIMINGTIMING_REQUIREMENTS;
using System.Collections.Generic;
using System.Security;
using ValreRex.Xml.Helper;

#pragma warning disable 1591
#pragma warning disable 618

namespace ValreRex.ASLL
{
    /// <summary>
    /// The container for the timing requirements.
    /// </summary>
    public partial class SWC_TIMINGTIMING_REQUIREMENTS
    {
        /// <summary>
        /// Backing list for Choice, in document order. It stays null until ScanXml finds at least
        /// one child or a caller assigns a list, so readers must allow for null.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        /// <summary>
        /// Returns the stored list itself and stores whatever list is assigned, including null.
        /// WriteXml treats null the same as an empty list.
        /// </summary>
        public	List<ARIdentifiable> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }
        /// <summary>
        /// Public write entry point: writes the element through WriteXml and then ends the line.
        /// </summary>
        public void ToXml( XmlStreamWriter sbXml, string sTag)
        {
			WriteXml(sbXml, sTag);
            // WriteXml does not end the line after its end tag; only this outer call adds CR LF
            // after the element.
            sbXml.Append('\r', '\n');
		}
        /// <summary>
        /// Writes the start tag, every list entry whose type it recognizes, and the end tag, using
        /// the name in sTag. Entries of any other ARIdentifiable type write nothing. When the list
        /// is null or empty the output is just the start tag followed by the end tag.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
			// The column count is the tag length plus 5, so for "TIMING-REQUIREMENTS" (19
			// characters) it is 24.
			int iColumns = 5 + sTag.Length;
            sbXml.AddNumColumns((uint)iColumns);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>',  '\r', '\n');

            // Entries are written in list order. For each entry, every type test below runs in
            // turn, and the entry goes out through the ToXml of the type it matches, using the
            // hyphenated element name.
            if ( m_Choice !=  null )
                foreach( ARIdentifiable obj in m_Choice )
                {
                    // The "as" cast gives null for an entry of any other type, so the guard below
                    // skips the write for that type.
                    AGE_CONSTRAINT ageConstraint = obj as  AGE_CONSTRAINT;
                    if ( ageConstraint != null )
                        ageConstraint.ToXml( sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
                    ARBITRARY_EVENT_TRIGGERING arbitraryEventTriggering = obj as  ARBITRARY_EVENT_TRIGGERING;
                    if ( arbitraryEventTriggering != null )
                        arbitraryEventTriggering.ToXml( sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
                    BURST_PATTERN_EVENT_TRIGGERING burstPatternEventTriggering = obj as  BURST_PATTERN_EVENT_TRIGGERING;
                    if ( burstPatternEventTriggering != null )
                        burstPatternEventTriggering.ToXml( sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
                    CONCRETE_PATTERN_EVENT_TRIGGERING concretePatternEventTriggering = obj as  CONCRETE_PATTERN_EVENT_TRIGGERING;
                    if ( concretePatternEventTriggering != null )
                        concretePatternEventTriggering.ToXml( sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
                    EXECUTION_ORDER_CONSTRAINT executionOrderConstraint = obj as  EXECUTION_ORDER_CONSTRAINT;
                    if ( executionOrderConstraint != null )
                        executionOrderConstraint.ToXml( sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
                    EXECUTION_TIME_CONSTRAINT executionTimeConstraint = obj as  EXECUTION_TIME_CONSTRAINT;
                    if ( executionTimeConstraint != null )
                        executionTimeConstraint.ToXml( sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
                    LATENCY_TIMING_CONSTRAINT latencyTimingConstraint = obj as  LATENCY_TIMING_CONSTRAINT;
                    if ( latencyTimingConstraint != null )
                        latencyTimingConstraint.ToXml( sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
                    OFFSET_TIMING_CONSTRAINT offsetTimingConstraint = obj as  OFFSET_TIMING_CONSTRAINT;
                    if ( offsetTimingConstraint != null )
                        offsetTimingConstraint.ToXml( sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
                    PERIODIC_EVENT_TRIGGERING periodicEventTriggering = obj as  PERIODIC_EVENT_TRIGGERING;
                    if ( periodicEventTriggering != null )
                        periodicEventTriggering.ToXml( sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
                    SPORADIC_EVENT_TRIGGERING sporadicEventTriggering = obj as  SPORADIC_EVENT_TRIGGERING;
                    if ( sporadicEventTriggering != null )
                        sporadicEventTriggering.ToXml( sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
                    SYNCHRONIZATION_POINT_CONSTRAINT synchronizationPointConstraint = obj as  SYNCHRONIZATION_POINT_CONSTRAINT;
                    if ( synchronizationPointConstraint != null )
                        synchronizationPointConstraint.ToXml( sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
                    SYNCHRONIZATION_TIMING_CONSTRAINT synchronizationTimingConstraint = obj as  SYNCHRONIZATION_TIMING_CONSTRAINT;
                    if ( synchronizationTimingConstraint != null )
                        synchronizationTimingConstraint.ToXml( sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
                }

            // Closes the element with the same name that opened it, after all children have been
            // written.
            sbXml.WriteEndTag( sTag);
        }

		/// <summary>
		/// Parse entry point for a complete XML string whose root element is "TIMING-REQUIREMENTS".
		/// The flag that says whether an end tag follows is produced here but not returned, so
		/// callers get only the object.
		/// </summary>
		public static SWC_TIMINGTIMING_REQUIREMENTS FromXml( string sXml)
        {
			bool bScanEndTag;
			// The using block disposes the scanner when the method leaves, whether ScanXml returns
			// normally or throws a scan exception.
			using (var sbXml = new Latin1IgnoreWhitespace(sXml, "TIMING-REQUIREMENTS", false))
            {
				var result = ScanXml(sbXml, out bScanEndTag);
				return result;
			}
        }

        /// <summary>
        /// Reads the rest of a start tag and the children that follow it from the scanner's current
        /// position, and returns a new object. bScanEndTag tells the caller whether content and a
        /// closing tag come next. When it is false, nothing after the start tag is read here.
        /// </summary>
        internal static unsafe SWC_TIMINGTIMING_REQUIREMENTS ScanXml(Latin1IgnoreWhitespace sbXml, out bool bScanEndTag)
        {
			SWC_TIMINGTIMING_REQUIREMENTS result = new SWC_TIMINGTIMING_REQUIREMENTS();
			// This default holds when the start tag ends right away with '>'.
			bScanEndTag = true;
			// A '>' at the current position means the start tag has no attributes, so it is
			// stepped over directly. Anything else is passed to ScanAttributes, whose result
			// decides whether children are read.
			if (sbXml.m_abXml[sbXml.m_usScan] == '>')
				sbXml.m_usScan++;
			else
				bScanEndTag = sbXml.ScanAttributes();
			// When the flag is false, no children are read and the Choice list stays null.
			if ( bScanEndTag )
			{
				// Each pass reads at most one child element. Children may come in any order and
				// any number, and the loop ends on the first position that matches none of the
				// twelve names.
				while (true)
				{
					// Skips whitespace so that every tag test below starts exactly at the next
					// '<'.
					sbXml.SkipWhitespace();
					// Reset for each pass. A non-null obj marks that an earlier test on this pass
					// matched, and every later test is then skipped.
					ARIdentifiable obj = null;
					// Pushes the candidate name onto the scanner's tag stack while it is tried.
					// The matching decrement after each attempt restores the depth whether or not
					// the tag matched.
					sbXml.m_iDepth++;
					sbXml.m_asTags[sbXml.m_iDepth] = "AGE-CONSTRAINT";
					// The start-tag column count is the name length plus 2: "AGE-CONSTRAINT" has
					// 14 characters, giving 16.
					sbXml.AddNumColumns(16);
					// A quick test first checks '<' and the character at offset 2, the second
					// letter of the name. After that, each term subtracts a fixed constant from a
					// chunk read at an increasing offset, and ORing the differences gives zero
					// only when every chunk equals its constant. IsTagNameEnd is given the same
					// offset as the advance that follows.
					if ( (sbXml.m_abXml[sbXml.m_usScan] == '<') && (sbXml.m_abXml[sbXml.m_usScan + 2] == 'G') && ((*(long*)&sbXml.m_abXml[sbXml.m_usScan+1]-0x002D004500470041L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+5]-0x0053004E004F0043L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+9]-0x0049004100520054L)|((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan+13]-0x0054004Eu))) == 0 && sbXml.IsTagNameEnd(15u))
					{
						// Steps over '<' and the 14-character name, 15 positions in all, leaving
						// the scanner on the attributes or the closing '>' that the child scanner
						// reads.
						sbXml.m_usScan += 15;
						if (obj !=  null)
							throw new XmlScanException(Error.OCCURS_TOO_OFTEN, "AGE-CONSTRAINT", sbXml.m_usCurrIndex);
						bool bChildEndTag;
						// The child type's scanner reads its own start-tag rest and content, and
						// reports in bChildEndTag whether a separate end tag follows.
						obj = AGE_CONSTRAINT.ScanXml(sbXml, out bChildEndTag);
						// When no separate end tag follows, the end-tag check below is skipped and
						// the scanner is already past the element.
						if ( bChildEndTag )
						{
							// The end-tag column count is the name length plus 3, which is 17
							// here.
							sbXml.AddNumColumns(17);
							// Uses the same chunk-and-constant test as the start tag, but starts
							// at the current position so that the leading "</" is compared as
							// well. Any difference raises an end-tag mismatch error that names
							// this tag.
							if ( 0 != (((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan]-0x002F003Cu))|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+2]-0x002D004500470041L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+6]-0x0053004E004F0043L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+10]-0x0049004100520054L)|((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan+14]-0x0054004Eu))) )
								sbXml.ThrowEndTagMismatch("AGE-CONSTRAINT");
							// Steps over "</" and the 14-character name, 16 positions in all.
							sbXml.m_usScan += 16;
							// If the end tag closes right away, step over '>'. Otherwise
							// SkipToTagEnd moves past whatever comes before it.
							if ( sbXml.m_abXml[sbXml.m_usScan] == '>' )
								sbXml.m_usScan++;
							else
								sbXml.SkipToTagEnd();
						}
					}
					// Pops the candidate name, so the depth is the same as before this attempt.
					sbXml.m_iDepth--;
					// Each later alternative runs only if nothing has matched yet on this pass, so
					// at most one child is read per pass.
					if ( obj ==  null) // No match via Choice member list...
					{
						sbXml.m_iDepth++;
						sbXml.m_asTags[sbXml.m_iDepth] = "ARBITRARY-EVENT-TRIGGERING";
						sbXml.AddNumColumns(28);
						// The name here has 26 characters, so the start-tag column count is 28,
						// the advance is 27, the end-tag column count is 29 and the end-tag
						// advance is 28. The last compare reads a 4-byte chunk because the name
						// does not end on an 8-byte chunk boundary.
						if ( (sbXml.m_abXml[sbXml.m_usScan] == '<') && (sbXml.m_abXml[sbXml.m_usScan + 2] == 'R') && ((*(long*)&sbXml.m_abXml[sbXml.m_usScan+1]-0x0049004200520041L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+5]-0x0052004100520054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+9]-0x00560045002D0059L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+13]-0x002D0054004E0045L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+17]-0x0047004900520054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+21]-0x0049005200450047L)|((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan+25]-0x0047004Eu))) == 0 && sbXml.IsTagNameEnd(27u))
						{
							sbXml.m_usScan += 27;
							if (obj !=  null)
								throw new XmlScanException(Error.OCCURS_TOO_OFTEN, "ARBITRARY-EVENT-TRIGGERING", sbXml.m_usCurrIndex);
							bool bChildEndTag;
							obj = ARBITRARY_EVENT_TRIGGERING.ScanXml(sbXml, out bChildEndTag);
							if ( bChildEndTag )
							{
								sbXml.AddNumColumns(29);
								if ( 0 != (((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan]-0x002F003Cu))|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+2]-0x0049004200520041L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+6]-0x0052004100520054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+10]-0x00560045002D0059L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+14]-0x002D0054004E0045L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+18]-0x0047004900520054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+22]-0x0049005200450047L)|((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan+26]-0x0047004Eu))) )
									sbXml.ThrowEndTagMismatch("ARBITRARY-EVENT-TRIGGERING");
								sbXml.m_usScan += 28;
								if ( sbXml.m_abXml[sbXml.m_usScan] == '>' )
									sbXml.m_usScan++;
								else
									sbXml.SkipToTagEnd();
							}
						}
						sbXml.m_iDepth--;
					}
					if ( obj ==  null) // No match via Choice member list...
					{
						sbXml.m_iDepth++;
						sbXml.m_asTags[sbXml.m_iDepth] = "BURST-PATTERN-EVENT-TRIGGERING";
						sbXml.AddNumColumns(32);
						// With a 30-character name the numbers are 32 and 31 for the start tag,
						// and 33 and 32 for the end tag.
						if ( (sbXml.m_abXml[sbXml.m_usScan] == '<') && (sbXml.m_abXml[sbXml.m_usScan + 2] == 'U') && ((*(long*)&sbXml.m_abXml[sbXml.m_usScan+1]-0x0053005200550042L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+5]-0x00410050002D0054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+9]-0x0052004500540054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+13]-0x00560045002D004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+17]-0x002D0054004E0045L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+21]-0x0047004900520054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+25]-0x0049005200450047L)|((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan+29]-0x0047004Eu))) == 0 && sbXml.IsTagNameEnd(31u))
						{
							sbXml.m_usScan += 31;
							if (obj !=  null)
								throw new XmlScanException(Error.OCCURS_TOO_OFTEN, "BURST-PATTERN-EVENT-TRIGGERING", sbXml.m_usCurrIndex);
							bool bChildEndTag;
							obj = BURST_PATTERN_EVENT_TRIGGERING.ScanXml(sbXml, out bChildEndTag);
							if ( bChildEndTag )
							{
								sbXml.AddNumColumns(33);
								if ( 0 != (((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan]-0x002F003Cu))|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+2]-0x0053005200550042L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+6]-0x00410050002D0054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+10]-0x0052004500540054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+14]-0x00560045002D004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+18]-0x002D0054004E0045L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+22]-0x0047004900520054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+26]-0x0049005200450047L)|((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan+30]-0x0047004Eu))) )
									sbXml.ThrowEndTagMismatch("BURST-PATTERN-EVENT-TRIGGERING");
								sbXml.m_usScan += 32;
								if ( sbXml.m_abXml[sbXml.m_usScan] == '>' )
									sbXml.m_usScan++;
								else
									sbXml.SkipToTagEnd();
							}
						}
						sbXml.m_iDepth--;
					}
					if ( obj ==  null) // No match via Choice member list...
					{
						sbXml.m_iDepth++;
						sbXml.m_asTags[sbXml.m_iDepth] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
						sbXml.AddNumColumns(35);
						// With 33 characters the final chunk is a 2-byte read, and the offsets are
						// 34 for the start tag and 35 for the end tag.
						if ( (sbXml.m_abXml[sbXml.m_usScan] == '<') && (sbXml.m_abXml[sbXml.m_usScan + 2] == 'O') && ((*(long*)&sbXml.m_abXml[sbXml.m_usScan+1]-0x0043004E004F0043L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+5]-0x0045005400450052L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+9]-0x005400410050002DL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+13]-0x004E005200450054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+17]-0x004500560045002DL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+21]-0x0054002D0054004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+25]-0x0047004700490052L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+29]-0x004E004900520045L)|((long)(ulong)(uint)(*(ushort*)&sbXml.m_abXml[sbXml.m_usScan+33]-0x0047))) == 0 && sbXml.IsTagNameEnd(34u))
						{
							sbXml.m_usScan += 34;
							if (obj !=  null)
								throw new XmlScanException(Error.OCCURS_TOO_OFTEN, "CONCRETE-PATTERN-EVENT-TRIGGERING", sbXml.m_usCurrIndex);
							bool bChildEndTag;
							obj = CONCRETE_PATTERN_EVENT_TRIGGERING.ScanXml(sbXml, out bChildEndTag);
							if ( bChildEndTag )
							{
								sbXml.AddNumColumns(36);
								if ( 0 != (((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan]-0x002F003Cu))|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+2]-0x0043004E004F0043L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+6]-0x0045005400450052L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+10]-0x005400410050002DL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+14]-0x004E005200450054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+18]-0x004500560045002DL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+22]-0x0054002D0054004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+26]-0x0047004700490052L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+30]-0x004E004900520045L)|((long)(ulong)(uint)(*(ushort*)&sbXml.m_abXml[sbXml.m_usScan+34]-0x0047))) )
									sbXml.ThrowEndTagMismatch("CONCRETE-PATTERN-EVENT-TRIGGERING");
								sbXml.m_usScan += 35;
								if ( sbXml.m_abXml[sbXml.m_usScan] == '>' )
									sbXml.m_usScan++;
								else
									sbXml.SkipToTagEnd();
							}
						}
						sbXml.m_iDepth--;
					}
					if ( obj ==  null) // No match via Choice member list...
					{
						sbXml.m_iDepth++;
						sbXml.m_asTags[sbXml.m_iDepth] = "EXECUTION-ORDER-CONSTRAINT";
						sbXml.AddNumColumns(28);
						// This name and the next one share the quick-test character 'X', so only
						// the wide compare tells them apart. The 26-character name gives an
						// advance of 27.
						if ( (sbXml.m_abXml[sbXml.m_usScan] == '<') && (sbXml.m_abXml[sbXml.m_usScan + 2] == 'X') && ((*(long*)&sbXml.m_abXml[sbXml.m_usScan+1]-0x0043004500580045L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+5]-0x004F004900540055L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+9]-0x0052004F002D004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+13]-0x002D005200450044L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+17]-0x0053004E004F0043L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+21]-0x0049004100520054L)|((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan+25]-0x0054004Eu))) == 0 && sbXml.IsTagNameEnd(27u))
						{
							sbXml.m_usScan += 27;
							if (obj !=  null)
								throw new XmlScanException(Error.OCCURS_TOO_OFTEN, "EXECUTION-ORDER-CONSTRAINT", sbXml.m_usCurrIndex);
							bool bChildEndTag;
							obj = EXECUTION_ORDER_CONSTRAINT.ScanXml(sbXml, out bChildEndTag);
							if ( bChildEndTag )
							{
								sbXml.AddNumColumns(29);
								if ( 0 != (((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan]-0x002F003Cu))|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+2]-0x0043004500580045L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+6]-0x004F004900540055L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+10]-0x0052004F002D004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+14]-0x002D005200450044L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+18]-0x0053004E004F0043L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+22]-0x0049004100520054L)|((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan+26]-0x0054004Eu))) )
									sbXml.ThrowEndTagMismatch("EXECUTION-ORDER-CONSTRAINT");
								sbXml.m_usScan += 28;
								if ( sbXml.m_abXml[sbXml.m_usScan] == '>' )
									sbXml.m_usScan++;
								else
									sbXml.SkipToTagEnd();
							}
						}
						sbXml.m_iDepth--;
					}
					if ( obj ==  null) // No match via Choice member list...
					{
						sbXml.m_iDepth++;
						sbXml.m_asTags[sbXml.m_iDepth] = "EXECUTION-TIME-CONSTRAINT";
						sbXml.AddNumColumns(27);
						// The 25-character name gives a start-tag advance of 26 and an end-tag
						// advance of 27. A shorter 2-byte read closes the compare.
						if ( (sbXml.m_abXml[sbXml.m_usScan] == '<') && (sbXml.m_abXml[sbXml.m_usScan + 2] == 'X') && ((*(long*)&sbXml.m_abXml[sbXml.m_usScan+1]-0x0043004500580045L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+5]-0x004F004900540055L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+9]-0x00490054002D004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+13]-0x0043002D0045004DL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+17]-0x00540053004E004FL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+21]-0x004E004900410052L)|((long)(ulong)(uint)(*(ushort*)&sbXml.m_abXml[sbXml.m_usScan+25]-0x0054))) == 0 && sbXml.IsTagNameEnd(26u))
						{
							sbXml.m_usScan += 26;
							if (obj !=  null)
								throw new XmlScanException(Error.OCCURS_TOO_OFTEN, "EXECUTION-TIME-CONSTRAINT", sbXml.m_usCurrIndex);
							bool bChildEndTag;
							obj = EXECUTION_TIME_CONSTRAINT.ScanXml(sbXml, out bChildEndTag);
							if ( bChildEndTag )
							{
								sbXml.AddNumColumns(28);
								if ( 0 != (((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan]-0x002F003Cu))|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+2]-0x0043004500580045L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+6]-0x004F004900540055L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+10]-0x00490054002D004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+14]-0x0043002D0045004DL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+18]-0x00540053004E004FL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+22]-0x004E004900410052L)|((long)(ulong)(uint)(*(ushort*)&sbXml.m_abXml[sbXml.m_usScan+26]-0x0054))) )
									sbXml.ThrowEndTagMismatch("EXECUTION-TIME-CONSTRAINT");
								sbXml.m_usScan += 27;
								if ( sbXml.m_abXml[sbXml.m_usScan] == '>' )
									sbXml.m_usScan++;
								else
									sbXml.SkipToTagEnd();
							}
						}
						sbXml.m_iDepth--;
					}
					if ( obj ==  null) // No match via Choice member list...
					{
						sbXml.m_iDepth++;
						sbXml.m_asTags[sbXml.m_iDepth] = "LATENCY-TIMING-CONSTRAINT";
						sbXml.AddNumColumns(27);
						// This alternative uses the same 25-character offsets as the previous one,
						// with its own quick-test character 'A'.
						if ( (sbXml.m_abXml[sbXml.m_usScan] == '<') && (sbXml.m_abXml[sbXml.m_usScan + 2] == 'A') && ((*(long*)&sbXml.m_abXml[sbXml.m_usScan+1]-0x004500540041004CL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+5]-0x002D00590043004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+9]-0x0049004D00490054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+13]-0x0043002D0047004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+17]-0x00540053004E004FL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+21]-0x004E004900410052L)|((long)(ulong)(uint)(*(ushort*)&sbXml.m_abXml[sbXml.m_usScan+25]-0x0054))) == 0 && sbXml.IsTagNameEnd(26u))
						{
							sbXml.m_usScan += 26;
							if (obj !=  null)
								throw new XmlScanException(Error.OCCURS_TOO_OFTEN, "LATENCY-TIMING-CONSTRAINT", sbXml.m_usCurrIndex);
							bool bChildEndTag;
							obj = LATENCY_TIMING_CONSTRAINT.ScanXml(sbXml, out bChildEndTag);
							if ( bChildEndTag )
							{
								sbXml.AddNumColumns(28);
								if ( 0 != (((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan]-0x002F003Cu))|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+2]-0x004500540041004CL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+6]-0x002D00590043004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+10]-0x0049004D00490054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+14]-0x0043002D0047004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+18]-0x00540053004E004FL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+22]-0x004E004900410052L)|((long)(ulong)(uint)(*(ushort*)&sbXml.m_abXml[sbXml.m_usScan+26]-0x0054))) )
									sbXml.ThrowEndTagMismatch("LATENCY-TIMING-CONSTRAINT");
								sbXml.m_usScan += 27;
								if ( sbXml.m_abXml[sbXml.m_usScan] == '>' )
									sbXml.m_usScan++;
								else
									sbXml.SkipToTagEnd();
							}
						}
						sbXml.m_iDepth--;
					}
					if ( obj ==  null) // No match via Choice member list...
					{
						sbXml.m_iDepth++;
						sbXml.m_asTags[sbXml.m_iDepth] = "OFFSET-TIMING-CONSTRAINT";
						sbXml.AddNumColumns(26);
						// The 24-character name is covered entirely by 8-byte reads, so neither
						// compare has a shorter tail read. The advances are 25 and 26.
						if ( (sbXml.m_abXml[sbXml.m_usScan] == '<') && (sbXml.m_abXml[sbXml.m_usScan + 2] == 'F') && ((*(long*)&sbXml.m_abXml[sbXml.m_usScan+1]-0x005300460046004FL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+5]-0x0054002D00540045L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+9]-0x004E0049004D0049L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+13]-0x004F0043002D0047L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+17]-0x005200540053004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+21]-0x0054004E00490041L)) == 0 && sbXml.IsTagNameEnd(25u))
						{
							sbXml.m_usScan += 25;
							if (obj !=  null)
								throw new XmlScanException(Error.OCCURS_TOO_OFTEN, "OFFSET-TIMING-CONSTRAINT", sbXml.m_usCurrIndex);
							bool bChildEndTag;
							obj = OFFSET_TIMING_CONSTRAINT.ScanXml(sbXml, out bChildEndTag);
							if ( bChildEndTag )
							{
								sbXml.AddNumColumns(27);
								if ( 0 != (((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan]-0x002F003Cu))|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+2]-0x005300460046004FL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+6]-0x0054002D00540045L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+10]-0x004E0049004D0049L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+14]-0x004F0043002D0047L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+18]-0x005200540053004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+22]-0x0054004E00490041L)) )
									sbXml.ThrowEndTagMismatch("OFFSET-TIMING-CONSTRAINT");
								sbXml.m_usScan += 26;
								if ( sbXml.m_abXml[sbXml.m_usScan] == '>' )
									sbXml.m_usScan++;
								else
									sbXml.SkipToTagEnd();
							}
						}
						sbXml.m_iDepth--;
					}
					if ( obj ==  null) // No match via Choice member list...
					{
						sbXml.m_iDepth++;
						sbXml.m_asTags[sbXml.m_iDepth] = "PERIODIC-EVENT-TRIGGERING";
						sbXml.AddNumColumns(27);
						// This name and the next both have 25 characters and use the same
						// advances, 26 and 27. They differ already in the quick-test character.
						if ( (sbXml.m_abXml[sbXml.m_usScan] == '<') && (sbXml.m_abXml[sbXml.m_usScan + 2] == 'E') && ((*(long*)&sbXml.m_abXml[sbXml.m_usScan+1]-0x0049005200450050L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+5]-0x004300490044004FL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+9]-0x004500560045002DL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+13]-0x0054002D0054004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+17]-0x0047004700490052L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+21]-0x004E004900520045L)|((long)(ulong)(uint)(*(ushort*)&sbXml.m_abXml[sbXml.m_usScan+25]-0x0047))) == 0 && sbXml.IsTagNameEnd(26u))
						{
							sbXml.m_usScan += 26;
							if (obj !=  null)
								throw new XmlScanException(Error.OCCURS_TOO_OFTEN, "PERIODIC-EVENT-TRIGGERING", sbXml.m_usCurrIndex);
							bool bChildEndTag;
							obj = PERIODIC_EVENT_TRIGGERING.ScanXml(sbXml, out bChildEndTag);
							if ( bChildEndTag )
							{
								sbXml.AddNumColumns(28);
								if ( 0 != (((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan]-0x002F003Cu))|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+2]-0x0049005200450050L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+6]-0x004300490044004FL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+10]-0x004500560045002DL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+14]-0x0054002D0054004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+18]-0x0047004700490052L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+22]-0x004E004900520045L)|((long)(ulong)(uint)(*(ushort*)&sbXml.m_abXml[sbXml.m_usScan+26]-0x0047))) )
									sbXml.ThrowEndTagMismatch("PERIODIC-EVENT-TRIGGERING");
								sbXml.m_usScan += 27;
								if ( sbXml.m_abXml[sbXml.m_usScan] == '>' )
									sbXml.m_usScan++;
								else
									sbXml.SkipToTagEnd();
							}
						}
						sbXml.m_iDepth--;
					}
					if ( obj ==  null) // No match via Choice member list...
					{
						sbXml.m_iDepth++;
						sbXml.m_asTags[sbXml.m_iDepth] = "SPORADIC-EVENT-TRIGGERING";
						sbXml.AddNumColumns(27);
						// Same layout as the previous alternative, with the quick-test character
						// 'P'.
						if ( (sbXml.m_abXml[sbXml.m_usScan] == '<') && (sbXml.m_abXml[sbXml.m_usScan + 2] == 'P') && ((*(long*)&sbXml.m_abXml[sbXml.m_usScan+1]-0x0052004F00500053L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+5]-0x0043004900440041L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+9]-0x004500560045002DL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+13]-0x0054002D0054004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+17]-0x0047004700490052L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+21]-0x004E004900520045L)|((long)(ulong)(uint)(*(ushort*)&sbXml.m_abXml[sbXml.m_usScan+25]-0x0047))) == 0 && sbXml.IsTagNameEnd(26u))
						{
							sbXml.m_usScan += 26;
							if (obj !=  null)
								throw new XmlScanException(Error.OCCURS_TOO_OFTEN, "SPORADIC-EVENT-TRIGGERING", sbXml.m_usCurrIndex);
							bool bChildEndTag;
							obj = SPORADIC_EVENT_TRIGGERING.ScanXml(sbXml, out bChildEndTag);
							if ( bChildEndTag )
							{
								sbXml.AddNumColumns(28);
								if ( 0 != (((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan]-0x002F003Cu))|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+2]-0x0052004F00500053L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+6]-0x0043004900440041L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+10]-0x004500560045002DL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+14]-0x0054002D0054004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+18]-0x0047004700490052L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+22]-0x004E004900520045L)|((long)(ulong)(uint)(*(ushort*)&sbXml.m_abXml[sbXml.m_usScan+26]-0x0047))) )
									sbXml.ThrowEndTagMismatch("SPORADIC-EVENT-TRIGGERING");
								sbXml.m_usScan += 27;
								if ( sbXml.m_abXml[sbXml.m_usScan] == '>' )
									sbXml.m_usScan++;
								else
									sbXml.SkipToTagEnd();
							}
						}
						sbXml.m_iDepth--;
					}
					if ( obj ==  null) // No match via Choice member list...
					{
						sbXml.m_iDepth++;
						sbXml.m_asTags[sbXml.m_iDepth] = "SYNCHRONIZATION-POINT-CONSTRAINT";
						sbXml.AddNumColumns(34);
						// This name and the next share the quick-test character 'Y', so the wide
						// compare decides between them. This 32-character name ends on a full
						// 8-byte chunk, giving advances of 33 and 34.
						if ( (sbXml.m_abXml[sbXml.m_usScan] == '<') && (sbXml.m_abXml[sbXml.m_usScan + 2] == 'Y') && ((*(long*)&sbXml.m_abXml[sbXml.m_usScan+1]-0x0043004E00590053L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+5]-0x004E004F00520048L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+9]-0x00540041005A0049L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+13]-0x002D004E004F0049L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+17]-0x004E0049004F0050L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+21]-0x004F0043002D0054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+25]-0x005200540053004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+29]-0x0054004E00490041L)) == 0 && sbXml.IsTagNameEnd(33u))
						{
							sbXml.m_usScan += 33;
							if (obj !=  null)
								throw new XmlScanException(Error.OCCURS_TOO_OFTEN, "SYNCHRONIZATION-POINT-CONSTRAINT", sbXml.m_usCurrIndex);
							bool bChildEndTag;
							obj = SYNCHRONIZATION_POINT_CONSTRAINT.ScanXml(sbXml, out bChildEndTag);
							if ( bChildEndTag )
							{
								sbXml.AddNumColumns(35);
								if ( 0 != (((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan]-0x002F003Cu))|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+2]-0x0043004E00590053L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+6]-0x004E004F00520048L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+10]-0x00540041005A0049L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+14]-0x002D004E004F0049L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+18]-0x004E0049004F0050L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+22]-0x004F0043002D0054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+26]-0x005200540053004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+30]-0x0054004E00490041L)) )
									sbXml.ThrowEndTagMismatch("SYNCHRONIZATION-POINT-CONSTRAINT");
								sbXml.m_usScan += 34;
								if ( sbXml.m_abXml[sbXml.m_usScan] == '>' )
									sbXml.m_usScan++;
								else
									sbXml.SkipToTagEnd();
							}
						}
						sbXml.m_iDepth--;
					}
					if ( obj ==  null) // No match via Choice member list...
					{
						sbXml.m_iDepth++;
						sbXml.m_asTags[sbXml.m_iDepth] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
						sbXml.AddNumColumns(35);
						// The 33-character name needs a final 2-byte read, with advances of 34 and
						// 35.
						if ( (sbXml.m_abXml[sbXml.m_usScan] == '<') && (sbXml.m_abXml[sbXml.m_usScan+2] == 'Y') && ((*(long*)&sbXml.m_abXml[sbXml.m_usScan+1]-0x0043004E00590053L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+5]-0x004E004F00520048L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+9]-0x00540041005A0049L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+13]-0x002D004E004F0049L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+17]-0x0049004D00490054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+21]-0x0043002D0047004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+25]-0x00540053004E004FL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+29]-0x004E004900410052L)|((long)(ulong)(uint)(*(ushort*)&sbXml.m_abXml[sbXml.m_usScan+33]-0x0054))) == 0 && sbXml.IsTagNameEnd(34u))
						{
							sbXml.m_usScan += 34;
							if (obj !=  null)
								throw new XmlScanException(Error.OCCURS_TOO_OFTEN, "SYNCHRONIZATION-TIMING-CONSTRAINT", sbXml.m_usCurrIndex);
							bool bChildEndTag;
							obj = SYNCHRONIZATION_TIMING_CONSTRAINT.ScanXml(sbXml, out bChildEndTag);
							if ( bChildEndTag )
							{
								sbXml.AddNumColumns(36);
								if ( 0 != (((long)(ulong)(*(uint*)&sbXml.m_abXml[sbXml.m_usScan]-0x002F003Cu))|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+2]-0x0043004E00590053L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+6]-0x004E004F00520048L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+10]-0x00540041005A0049L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+14]-0x002D004E004F0049L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+18]-0x0049004D00490054L)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+22]-0x0043002D0047004EL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+26]-0x00540053004E004FL)|(*(long*)&sbXml.m_abXml[sbXml.m_usScan+30]-0x004E004900410052L)|((long)(ulong)(uint)(*(ushort*)&sbXml.m_abXml[sbXml.m_usScan+34]-0x0054))) )
									sbXml.ThrowEndTagMismatch("SYNCHRONIZATION-TIMING-CONSTRAINT");
								sbXml.m_usScan += 35;
								if ( sbXml.m_abXml[sbXml.m_usScan] == '>' )
									sbXml.m_usScan++;
								else
									sbXml.SkipToTagEnd();
							}
						}
						sbXml.m_iDepth--;
					}
						// No alternative matched at this position, so the children are finished.
						// Any text left here, such as the parent's end tag, is left for the
						// caller.
						if (obj ==  null)
							break;
						// The list is created only for the first child, so a requirements element
						// without children keeps Choice null.
						if (result.m_Choice ==  null)
							result.m_Choice = new List<ARIdentifiable>();
						// Appends the parsed child, so list order follows document order.
						result.m_Choice.Add(obj);
					}
				// Shrinks the list's spare capacity now that no more children will be added.
				if (result.m_Choice != null)
					result.m_Choice.TrimExcess();
				// Skips whitespace after the last child so the caller starts at the next tag,
				// normally the closing one.
				sbXml.SkipWhitespace();
			}
			else
				sbXml.SkipWhitespace();
			// The result is returned even when no children were read. In that case Choice is null.
			return result;
		}
    }
}
#pragma warning restore 618
#pragma warning restore 1591
