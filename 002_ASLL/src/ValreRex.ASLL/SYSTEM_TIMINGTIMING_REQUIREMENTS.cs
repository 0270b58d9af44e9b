/*
 * Reads and writes an XML element whose content is a sequence of timing-requirement children, all
 * held in one list of ARIdentifiable. On output, ToXml1 writes the start tag, tests each list item
 * against the twelve known child types, hands every match to that type's ToXml with its element
 * name, and then closes the tag. On input, FromXml wraps the string in a scanner and calls
 * FromXmlImpl. FromXmlImpl handles an empty or content-bearing start tag, then repeatedly tries
 * the twelve child names in a fixed order at the current position, letting each child's
 * FromXmlImpl read the body while checking the child's end tag itself. It stops at the first
 * position no name matches, leaves its own end tag unread and reports through bScanEndTag whether
 * one follows, the same protocol it applies to each child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_TIMINGTIMING_REQUIREMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	public partial class SYSTEM_TIMINGTIMING_REQUIREMENTS
	{
		/// <summary>
		/// Backing list for Choice; null means no child elements at all, and FromXmlImpl only
		/// allocates it once a first child has been parsed, so an element without children reads
		/// back as null rather than an empty list.
		/// </summary>
		protected List<ARIdentifiable> m_Choice= null;

		/// <summary>
		/// Exposes the backing list directly: the getter returns the same instance and the setter
		/// stores the caller's reference, so later changes to that list show up in the next ToXml
		/// call; null is accepted and means no children are written.
		/// </summary>
		public List<ARIdentifiable> Choice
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


		//----- Serialization 

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Writes the element followed by a CR LF pair; ToXml1 itself writes no line break
			// after the closing tag, so the pair here ends the element's line.
			ToXml1(sbXml, sTag);
			sbXml.AppendRaw('\r', '\n');
		}

		/// <summary>
		/// Emits the start tag, every child in list order, and the closing tag; each child writes
		/// itself through its own ToXml.
		/// </summary>
		internal void ToXml1(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves output space ahead of the three appends below; for a tag of 19 characters
			// this asks for 24.
			sbXml.Grow((uint)(5 + sTag.Length));
			sbXml.AppendRaw('<');
			sbXml.AppendRaw(sTag);
			sbXml.AppendRaw('>', '\r', '\n');
            // A null list writes an empty element with just the start and closing tags, matching
            // what FromXmlImpl returns for content with no recognised children.
            if (m_Choice != null)
            {

                // Items are written in list order, which is also the order FromXmlImpl added them
                // in, so a parse and write keeps document order.
                foreach (ARIdentifiable _xget_Choice_ in m_Choice)
                {
                    // Each item is tested against every type below with separate if statements
                    // rather than else-if; an item whose runtime type is none of the twelve writes
                    // nothing and is silently dropped from the output.
                    if (_xget_Choice_ is AGE_CONSTRAINT)
                    {
                        ((AGE_CONSTRAINT)_xget_Choice_).ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
                    }
                    if (_xget_Choice_ is ARBITRARY_EVENT_TRIGGERING)
                    {
                        ((ARBITRARY_EVENT_TRIGGERING)_xget_Choice_).ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
                    }
                    if (_xget_Choice_ is BURST_PATTERN_EVENT_TRIGGERING)
                    {
                        ((BURST_PATTERN_EVENT_TRIGGERING)_xget_Choice_).ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
                    }
                    if (_xget_Choice_ is CONCRETE_PATTERN_EVENT_TRIGGERING)
                    {
                        ((CONCRETE_PATTERN_EVENT_TRIGGERING)_xget_Choice_).ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
                    }
                    if (_xget_Choice_ is EXECUTION_ORDER_CONSTRAINT)
                    {
                        ((EXECUTION_ORDER_CONSTRAINT)_xget_Choice_).ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
                    }
                    if (_xget_Choice_ is EXECUTION_TIME_CONSTRAINT)
                    {
                        ((EXECUTION_TIME_CONSTRAINT)_xget_Choice_).ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
                    }
                    if (_xget_Choice_ is LATENCY_TIMING_CONSTRAINT)
                    {
                        ((LATENCY_TIMING_CONSTRAINT)_xget_Choice_).ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
                    }
                    if (_xget_Choice_ is OFFSET_TIMING_CONSTRAINT)
                    {
                        ((OFFSET_TIMING_CONSTRAINT)_xget_Choice_).ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
                    }
                    if (_xget_Choice_ is PERIODIC_EVENT_TRIGGERING)
                    {
                        ((PERIODIC_EVENT_TRIGGERING)_xget_Choice_).ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
                    }
                    if (_xget_Choice_ is SPORADIC_EVENT_TRIGGERING)
                    {
                        ((SPORADIC_EVENT_TRIGGERING)_xget_Choice_).ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
                    }
                    if (_xget_Choice_ is SYNCHRONIZATION_POINT_CONSTRAINT)
                    {
                        ((SYNCHRONIZATION_POINT_CONSTRAINT)_xget_Choice_).ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
                    }
                    if (_xget_Choice_ is SYNCHRONIZATION_TIMING_CONSTRAINT)
                    {
                        ((SYNCHRONIZATION_TIMING_CONSTRAINT)_xget_Choice_).ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
                    }
                }
            }
			// Closes the element opened at the top with the same tag name, after all children have
			// been written.
			sbXml.AppendClosingTag(sTag);
		}

		/// <summary>
		/// Parses a complete string whose outer element is TIMING-REQUIREMENTS and returns the
		/// populated object.
		/// </summary>
		public static SYSTEM_TIMINGTIMING_REQUIREMENTS FromXml(string sXml)
		{
			// The scanner is disposed when the using block ends, including when parsing throws an
			// XmlScanException.
			using (XmlScanner s = new XmlScanner(sXml, "TIMING-REQUIREMENTS", false))
			{
                // The end-tag flag is discarded here; the returned object is whatever FromXmlImpl
                // built before the using block disposes the scanner.
                return FromXmlImpl(s, out bool __b);			
			}
		}

		/// <summary>
		/// Expects the scanner positioned just after the element name inside the start tag. Returns
		/// a new object and sets bScanEndTag to true when the tag had content, so the caller must
		/// then read the matching end tag.
		/// </summary>
		internal static SYSTEM_TIMINGTIMING_REQUIREMENTS FromXmlImpl(XmlScanner s, out bool bScanEndTag)
		{

			// Starts with a null Choice list, which stays null unless at least one child element
			// is recognised.
			SYSTEM_TIMINGTIMING_REQUIREMENTS _xout_ = new SYSTEM_TIMINGTIMING_REQUIREMENTS();

			// Scan the start tag or empty element tag

			bScanEndTag = true;

			// A '>' here means a normal start tag with content to read; anything else is handed to
			// EnterEmptyElementTag, whose result decides whether content and an end tag follow.
			if (s.GetChar() == '>')
				s.SkipChar();
			else
			{
				bScanEndTag = s.EnterEmptyElementTag();
			}

			// When the start tag closed itself there is no content, so the child loop is skipped
			// entirely.
			if (bScanEndTag)
			{
                // One pass per child element; the loop ends only through the break below, when no
                // candidate name matches at the current position.
                for (; ; )
                {
					// scan choice

					s.ScanS();

					// Scan the start tag or empty element tag

					ARIdentifiable _xget_Choice_ = null;

					// The candidate name is pushed onto the scanner's tag stack before the match
					// attempt and popped right after it whether or not it matched, so the depth is
					// back at its previous value before the next candidate is tried.
					s.m_iTagStackDepth++;
					s.m_asTagStack[s.m_iTagStackDepth] = "AGE-CONSTRAINT";
					// Sixteen is one more than the 15 characters the match below consumes.
					s.Grow(16);
					// The '<' and the first letter are tested before the wide fixed-offset reads,
					// so && skips those reads whenever the letter differs. The remaining terms
					// compare reads at offsets 1, 5, 9 and 13 with constants, and CheckPos(15) is
					// the last condition; nothing is consumed unless every term holds.
					if ( s.GetChar() == '<' && 
						 s.GetChar(1) == 'A' &&
						((Int64)s.GetInt(s.m_iPos + 1) - 12666670309376065L) ==  0L && 
						((Int64)s.GetInt(s.m_iPos + 5) - 23362758079610947L) ==  0L &&
						((Int64)s.GetInt(s.m_iPos + 9) - 20547952478126164L) ==  0L &&
						((UInt32)s.GetInt(s.m_iPos + 13) - 5505102UL) ==  0UL && 
					  	s.CheckPos(15))
					{
						// Advances 15, one for '<' plus the 14 characters of AGE-CONSTRAINT, which
						// leaves the scanner just after the name: the same position at which this
						// class's own FromXmlImpl starts.
						s.m_iPos += 15;
						if (_xget_Choice_!= null)
						{
							throw new XmlScanException(Error.AMBIGUOUS_3__CHOICE_MORE_THAN_ONE, "AGE-CONSTRAINT", s.m_sXml);
						}
						// The child parses its own attributes and content and reports whether an
						// end tag follows, exactly as this method does for its caller.
						_xget_Choice_ = AGE_CONSTRAINT.FromXmlImpl(s, out bool __bScanEndTag);
						// Only a content-bearing child has an end tag to check; a self-closed
						// child leaves the scanner already past its element.
						if (__bScanEndTag)
						{
							// Seventeen is one more than the 16 characters the end-tag check and
							// advance below cover.
							s.Grow(17);
							// The end tag is checked in place: a read at offset 0, then the same
							// constants as the start tag, now at offsets 2, 6, 10 and 14. Any
							// mismatch goes to ErrorCheckEndElementTag with the expected name.
							if (((UInt32)s.GetInt(s.m_iPos + 0)-3080252UL) != 0UL||
							((Int64)s.GetInt(s.m_iPos + 2) - 12666670309376065L) !=  0L || 
							((Int64)s.GetInt(s.m_iPos + 6) - 23362758079610947L) !=  0L ||
							((Int64)s.GetInt(s.m_iPos + 10) - 20547952478126164L) !=  0L ||
							((UInt32)s.GetInt(s.m_iPos + 14) - 5505102UL) !=  0UL)
								s.ErrorCheckEndElementTag("AGE-CONSTRAINT");
							// Advances 16, two leading characters plus the 14-character name; a
							// following '>' is consumed directly and anything else goes to
							// ExitEmptyElementTag.
							s.m_iPos += 16;
							if ( s.GetChar() == '>' )
								s.m_iPos++;
							else
								s.ExitEmptyElementTag();
						}
					}
				  	// Pops the candidate pushed above, keeping the stack depth balanced for the
				  	// next attempt.
				  	s.m_iTagStackDepth--;
                    // Each later candidate runs only while no earlier one matched, so the first
                    // name in this fixed order wins and at most one child is read per pass.
                    if (_xget_Choice_ == null)
                    {
						s.m_iTagStackDepth++;
						s.m_asTagStack[s.m_iTagStackDepth] = "ARBITRARY-EVENT-TRIGGERING";
						s.Grow(28);
						if ( s.GetChar() == '<' && 
							 s.GetChar(1) == 'A' &&
							((Int64)s.GetInt(s.m_iPos + 1) - 20547956773093441L) ==  0L && 
							((Int64)s.GetInt(s.m_iPos + 5) - 23081227268522068L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 9) - 24207144352809049L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 13) - 12666734734344261L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 17) - 19985036884443220L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 21) - 20548025491718215L) ==  0L &&
							((UInt32)s.GetInt(s.m_iPos + 25) - 4653134UL) ==  0UL &&
						  	s.CheckPos(27))
						{
							// ARBITRARY-EVENT-TRIGGERING has 26 characters, so the start advance
							// is 27 and the end-tag advance below is 28.
							s.m_iPos += 27;
							if (_xget_Choice_!= null)
							{
								throw new XmlScanException(Error.AMBIGUOUS_3__CHOICE_MORE_THAN_ONE, "ARBITRARY-EVENT-TRIGGERING", s.m_sXml);
							}
							_xget_Choice_ = ARBITRARY_EVENT_TRIGGERING.FromXmlImpl(s, out bool __bScanEndTag);
							if (__bScanEndTag)
							{
								// As for every candidate, the end-tag region is one character
								// longer than the start match, because it adds a second leading
								// character.
								s.Grow(29);
								if (((UInt32)s.GetInt(s.m_iPos + 0)-3080252UL) != 0UL||
								((Int64)s.GetInt(s.m_iPos + 2) - 20547956773093441L) !=  0L || 
								((Int64)s.GetInt(s.m_iPos + 6) - 23081227268522068L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 10) - 24207144352809049L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 14) - 12666734734344261L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 18) - 19985036884443220L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 22) - 20548025491718215L) !=  0L ||
								((UInt32)s.GetInt(s.m_iPos + 26) - 4653134UL) !=  0UL)
									s.ErrorCheckEndElementTag("ARBITRARY-EVENT-TRIGGERING");
								s.m_iPos += 28;
								if ( s.GetChar() == '>' )
									s.m_iPos++;
								else
									s.ExitEmptyElementTag();
							}
						}
					  	s.m_iTagStackDepth--;
                    }
                    if (_xget_Choice_ == null)
                    {
						s.m_iTagStackDepth++;
						s.m_asTagStack[s.m_iTagStackDepth] = "BURST-PATTERN-EVENT-TRIGGERING";
						s.Grow(32);
						// BURST-PATTERN-EVENT-TRIGGERING has 30 characters: the start match
						// consumes 31 and the end tag 32, with Grow sized one above each.
						if ( s.GetChar() == '<' && 
							 s.GetChar(1) == 'B' &&
							((Int64)s.GetInt(s.m_iPos + 1) - 23362775259873346L) ==  0L && 
							((Int64)s.GetInt(s.m_iPos + 5) - 18296217086525524L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 9) - 23081244448522324L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 13) - 24207144352809038L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 17) - 12666734734344261L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 21) - 19985036884443220L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 25) - 20548025491718215L) ==  0L &&
							((UInt32)s.GetInt(s.m_iPos + 29) - 4653134UL) ==  0UL &&
						  	s.CheckPos(31))
						{
							s.m_iPos += 31;
							if (_xget_Choice_!= null)
							{
								throw new XmlScanException(Error.AMBIGUOUS_3__CHOICE_MORE_THAN_ONE, "BURST-PATTERN-EVENT-TRIGGERING", s.m_sXml);
							}
							_xget_Choice_ = BURST_PATTERN_EVENT_TRIGGERING.FromXmlImpl(s, out bool __bScanEndTag);
							if (__bScanEndTag)
							{
								s.Grow(33);
								if (((UInt32)s.GetInt(s.m_iPos + 0)-3080252UL) != 0UL||
								((Int64)s.GetInt(s.m_iPos + 2) - 23362775259873346L) !=  0L || 
								((Int64)s.GetInt(s.m_iPos + 6) - 18296217086525524L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 10) - 23081244448522324L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 14) - 24207144352809038L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 18) - 12666734734344261L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 22) - 19985036884443220L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 26) - 20548025491718215L) !=  0L ||
								((UInt32)s.GetInt(s.m_iPos + 30) - 4653134UL) !=  0UL)
									s.ErrorCheckEndElementTag("BURST-PATTERN-EVENT-TRIGGERING");
								s.m_iPos += 32;
								if ( s.GetChar() == '>' )
									s.m_iPos++;
								else
									s.ExitEmptyElementTag();
							}
						}
					  	s.m_iTagStackDepth--;
                    }
                    if (_xget_Choice_ == null)
                    {
						s.m_iTagStackDepth++;
						s.m_asTagStack[s.m_iTagStackDepth] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
						s.Grow(35);
						// Here the name is compared in eight wide reads plus one single character
						// at offset 33. CONCRETE-PATTERN-EVENT-TRIGGERING has 33 characters, so
						// the start advance is 34 and the end tag advance 35.
						if ( s.GetChar() == '<' && 
							 s.GetChar(1) == 'C' &&
							((Int64)s.GetInt(s.m_iPos + 1) - 18859158452240451L) ==  0L && 
							((Int64)s.GetInt(s.m_iPos + 5) - 19422134174810194L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 9) - 23644177221812269L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 13) - 21955400375271508L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 17) - 19422142764744749L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 21) - 23644091322728526L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 25) - 19985028293918802L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 29) - 21955361721417797L) ==  0L &&
							((UInt32) (char)(s.GetChar(33)- 71)) ==  0L &&
						  	s.CheckPos(34))
						{
							s.m_iPos += 34;
							if (_xget_Choice_!= null)
							{
								throw new XmlScanException(Error.AMBIGUOUS_3__CHOICE_MORE_THAN_ONE, "CONCRETE-PATTERN-EVENT-TRIGGERING", s.m_sXml);
							}
							_xget_Choice_ = CONCRETE_PATTERN_EVENT_TRIGGERING.FromXmlImpl(s, out bool __bScanEndTag);
							if (__bScanEndTag)
							{
								s.Grow(36);
								// In the end tag the trailing single-character term moves one
								// position, to offset 34, along with the wide reads.
								if (((UInt32)s.GetInt(s.m_iPos + 0)-3080252UL) != 0UL||
								((Int64)s.GetInt(s.m_iPos + 2) - 18859158452240451L) !=  0L || 
								((Int64)s.GetInt(s.m_iPos + 6) - 19422134174810194L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 10) - 23644177221812269L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 14) - 21955400375271508L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 18) - 19422142764744749L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 22) - 23644091322728526L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 26) - 19985028293918802L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 30) - 21955361721417797L) !=  0L ||
								((UInt32) (char)(s.GetChar(34)- 71)) !=  0L)
									s.ErrorCheckEndElementTag("CONCRETE-PATTERN-EVENT-TRIGGERING");
								s.m_iPos += 35;
								if ( s.GetChar() == '>' )
									s.m_iPos++;
								else
									s.ExitEmptyElementTag();
							}
						}
					  	s.m_iTagStackDepth--;
                    }
                    if (_xget_Choice_ == null)
                    {
						s.m_iTagStackDepth++;
						s.m_asTagStack[s.m_iTagStackDepth] = "EXECUTION-ORDER-CONSTRAINT";
						s.Grow(28);
						// The reads at offsets 1 and 5 use the same constants as the
						// EXECUTION-TIME-CONSTRAINT candidate below. The two are only told apart
						// from offset 9 on, and because of the order this one is tried first.
						if ( s.GetChar() == '<' && 
							 s.GetChar(1) == 'E' &&
							((Int64)s.GetInt(s.m_iPos + 1) - 18859119798124613L) ==  0L && 
							((Int64)s.GetInt(s.m_iPos + 5) - 22236836698259541L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 9) - 23081287395639374L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 13) - 12666726143819844L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 17) - 23362758079610947L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 21) - 20547952478126164L) ==  0L &&
							((UInt32)s.GetInt(s.m_iPos + 25) - 5505102UL) ==  0UL &&
						  	s.CheckPos(27))
						{
							s.m_iPos += 27;
							if (_xget_Choice_!= null)
							{
								throw new XmlScanException(Error.AMBIGUOUS_3__CHOICE_MORE_THAN_ONE, "EXECUTION-ORDER-CONSTRAINT", s.m_sXml);
							}
							_xget_Choice_ = EXECUTION_ORDER_CONSTRAINT.FromXmlImpl(s, out bool __bScanEndTag);
							if (__bScanEndTag)
							{
								s.Grow(29);
								if (((UInt32)s.GetInt(s.m_iPos + 0)-3080252UL) != 0UL||
								((Int64)s.GetInt(s.m_iPos + 2) - 18859119798124613L) !=  0L || 
								((Int64)s.GetInt(s.m_iPos + 6) - 22236836698259541L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 10) - 23081287395639374L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 14) - 12666726143819844L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 18) - 23362758079610947L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 22) - 20547952478126164L) !=  0L ||
								((UInt32)s.GetInt(s.m_iPos + 26) - 5505102UL) !=  0UL)
									s.ErrorCheckEndElementTag("EXECUTION-ORDER-CONSTRAINT");
								s.m_iPos += 28;
								if ( s.GetChar() == '>' )
									s.m_iPos++;
								else
									s.ExitEmptyElementTag();
							}
						}
					  	s.m_iTagStackDepth--;
                    }
                    if (_xget_Choice_ == null)
                    {
						s.m_iTagStackDepth++;
						s.m_asTagStack[s.m_iTagStackDepth] = "EXECUTION-TIME-CONSTRAINT";
						s.Grow(27);
						// Shares its first two comparisons with EXECUTION-ORDER-CONSTRAINT and
						// differs from offset 9 on; the 25-character name gives a start advance of
						// 26.
						if ( s.GetChar() == '<' && 
							 s.GetChar(1) == 'E' &&
							((Int64)s.GetInt(s.m_iPos + 1) - 18859119798124613L) ==  0L && 
							((Int64)s.GetInt(s.m_iPos + 5) - 22236836698259541L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 9) - 20548034080079950L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 13) - 18859016717664333L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 17) - 23644254531092559L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 21) - 21955361720303698L) ==  0L &&
							((UInt32) (char)(s.GetChar(25)- 84)) ==  0L &&
						  	s.CheckPos(26))
						{
							s.m_iPos += 26;
							if (_xget_Choice_!= null)
							{
								throw new XmlScanException(Error.AMBIGUOUS_3__CHOICE_MORE_THAN_ONE, "EXECUTION-TIME-CONSTRAINT", s.m_sXml);
							}
							_xget_Choice_ = EXECUTION_TIME_CONSTRAINT.FromXmlImpl(s, out bool __bScanEndTag);
							if (__bScanEndTag)
							{
								s.Grow(28);
								if (((UInt32)s.GetInt(s.m_iPos + 0)-3080252UL) != 0UL||
								((Int64)s.GetInt(s.m_iPos + 2) - 18859119798124613L) !=  0L || 
								((Int64)s.GetInt(s.m_iPos + 6) - 22236836698259541L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 10) - 20548034080079950L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 14) - 18859016717664333L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 18) - 23644254531092559L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 22) - 21955361720303698L) !=  0L ||
								((UInt32) (char)(s.GetChar(26)- 84)) !=  0L)
									s.ErrorCheckEndElementTag("EXECUTION-TIME-CONSTRAINT");
								s.m_iPos += 27;
								if ( s.GetChar() == '>' )
									s.m_iPos++;
								else
									s.ExitEmptyElementTag();
							}
						}
					  	s.m_iTagStackDepth--;
                    }
                    if (_xget_Choice_ == null)
                    {
						s.m_iTagStackDepth++;
						s.m_asTagStack[s.m_iTagStackDepth] = "LATENCY-TIMING-CONSTRAINT";
						s.Grow(27);
						// LATENCY-TIMING-CONSTRAINT has 25 characters. Its reads at offsets 17 and
						// 21 and its last single character match those of
						// EXECUTION-TIME-CONSTRAINT, so the earlier offsets are what separate the
						// two.
						if ( s.GetChar() == '<' && 
							 s.GetChar(1) == 'L' &&
							((Int64)s.GetInt(s.m_iPos + 1) - 19422134174548044L) ==  0L && 
							((Int64)s.GetInt(s.m_iPos + 5) - 12666756208459854L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 9) - 20548004017143892L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 13) - 18859016717795406L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 17) - 23644254531092559L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 21) - 21955361720303698L) ==  0L &&
							((UInt32) (char)(s.GetChar(25)- 84)) ==  0L &&
						  	s.CheckPos(26))
						{
							s.m_iPos += 26;
							if (_xget_Choice_!= null)
							{
								throw new XmlScanException(Error.AMBIGUOUS_3__CHOICE_MORE_THAN_ONE, "LATENCY-TIMING-CONSTRAINT", s.m_sXml);
							}
							_xget_Choice_ = LATENCY_TIMING_CONSTRAINT.FromXmlImpl(s, out bool __bScanEndTag);
							if (__bScanEndTag)
							{
								s.Grow(28);
								if (((UInt32)s.GetInt(s.m_iPos + 0)-3080252UL) != 0UL||
								((Int64)s.GetInt(s.m_iPos + 2) - 19422134174548044L) !=  0L || 
								((Int64)s.GetInt(s.m_iPos + 6) - 12666756208459854L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 10) - 20548004017143892L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 14) - 18859016717795406L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 18) - 23644254531092559L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 22) - 21955361720303698L) !=  0L ||
								((UInt32) (char)(s.GetChar(26)- 84)) !=  0L)
									s.ErrorCheckEndElementTag("LATENCY-TIMING-CONSTRAINT");
								s.m_iPos += 27;
								if ( s.GetChar() == '>' )
									s.m_iPos++;
								else
									s.ExitEmptyElementTag();
							}
						}
					  	s.m_iTagStackDepth--;
                    }
                    if (_xget_Choice_ == null)
                    {
						s.m_iTagStackDepth++;
						s.m_asTagStack[s.m_iTagStackDepth] = "OFFSET-TIMING-CONSTRAINT";
						s.Grow(26);
						// OFFSET-TIMING-CONSTRAINT has 24 characters, which six wide reads cover
						// with no single-character tail, so the start advance is 25 and the
						// end-tag advance 26.
						if ( s.GetChar() == '<' && 
							 s.GetChar(1) == 'O' &&
							((Int64)s.GetInt(s.m_iPos + 1) - 23362723719282767L) ==  0L && 
							((Int64)s.GetInt(s.m_iPos + 5) - 23644091322728517L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 9) - 21955361721090121L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 13) - 22236810925899847L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 17) - 23081308872966222L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 21) - 23644233055928385L) ==  0L &&
						  	s.CheckPos(25))
						{
							s.m_iPos += 25;
							if (_xget_Choice_!= null)
							{
								throw new XmlScanException(Error.AMBIGUOUS_3__CHOICE_MORE_THAN_ONE, "OFFSET-TIMING-CONSTRAINT", s.m_sXml);
							}
							_xget_Choice_ = OFFSET_TIMING_CONSTRAINT.FromXmlImpl(s, out bool __bScanEndTag);
							if (__bScanEndTag)
							{
								s.Grow(27);
								if (((UInt32)s.GetInt(s.m_iPos + 0)-3080252UL) != 0UL||
								((Int64)s.GetInt(s.m_iPos + 2) - 23362723719282767L) !=  0L || 
								((Int64)s.GetInt(s.m_iPos + 6) - 23644091322728517L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 10) - 21955361721090121L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 14) - 22236810925899847L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 18) - 23081308872966222L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 22) - 23644233055928385L) !=  0L)
									s.ErrorCheckEndElementTag("OFFSET-TIMING-CONSTRAINT");
								s.m_iPos += 26;
								if ( s.GetChar() == '>' )
									s.m_iPos++;
								else
									s.ExitEmptyElementTag();
							}
						}
					  	s.m_iTagStackDepth--;
                    }
                    if (_xget_Choice_ == null)
                    {
						s.m_iTagStackDepth++;
						s.m_asTagStack[s.m_iTagStackDepth] = "PERIODIC-EVENT-TRIGGERING";
						s.Grow(27);
						// PERIODIC-EVENT-TRIGGERING has 25 characters, so the start advance is 26.
						// From offset 9 on, its constants and last single character equal those of
						// SPORADIC-EVENT-TRIGGERING, so only offsets 1 and 5 distinguish the two.
						if ( s.GetChar() == '<' && 
							 s.GetChar(1) == 'P' &&
							((Int64)s.GetInt(s.m_iPos + 1) - 20548025491718224L) ==  0L && 
							((Int64)s.GetInt(s.m_iPos + 5) - 18859136976683087L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 9) - 19422142764744749L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 13) - 23644091322728526L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 17) - 19985028293918802L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 21) - 21955361721417797L) ==  0L &&
							((UInt32) (char)(s.GetChar(25)- 71)) ==  0L &&
						  	s.CheckPos(26))
						{
							s.m_iPos += 26;
							if (_xget_Choice_!= null)
							{
								throw new XmlScanException(Error.AMBIGUOUS_3__CHOICE_MORE_THAN_ONE, "PERIODIC-EVENT-TRIGGERING", s.m_sXml);
							}
							_xget_Choice_ = PERIODIC_EVENT_TRIGGERING.FromXmlImpl(s, out bool __bScanEndTag);
							if (__bScanEndTag)
							{
								s.Grow(28);
								if (((UInt32)s.GetInt(s.m_iPos + 0)-3080252UL) != 0UL||
								((Int64)s.GetInt(s.m_iPos + 2) - 20548025491718224L) !=  0L || 
								((Int64)s.GetInt(s.m_iPos + 6) - 18859136976683087L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 10) - 19422142764744749L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 14) - 23644091322728526L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 18) - 19985028293918802L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 22) - 21955361721417797L) !=  0L ||
								((UInt32) (char)(s.GetChar(26)- 71)) !=  0L)
									s.ErrorCheckEndElementTag("PERIODIC-EVENT-TRIGGERING");
								s.m_iPos += 27;
								if ( s.GetChar() == '>' )
									s.m_iPos++;
								else
									s.ExitEmptyElementTag();
							}
						}
					  	s.m_iTagStackDepth--;
                    }
                    if (_xget_Choice_ == null)
                    {
						s.m_iTagStackDepth++;
						s.m_asTagStack[s.m_iTagStackDepth] = "SPORADIC-EVENT-TRIGGERING";
						s.Grow(27);
						// Shares the first letter 'S' with both SYNCHRONIZATION candidates below.
						// Because this one is tried before them, a differing read at offset 1 or
						// later is what lets those names through to their own blocks.
						if ( s.GetChar() == '<' && 
							 s.GetChar(1) == 'S' &&
							((Int64)s.GetInt(s.m_iPos + 1) - 23081287397933139L) ==  0L && 
							((Int64)s.GetInt(s.m_iPos + 5) - 18859136976683073L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 9) - 19422142764744749L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 13) - 23644091322728526L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 17) - 19985028293918802L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 21) - 21955361721417797L) ==  0L &&
							((UInt32) (char)(s.GetChar(25)- 71)) ==  0L &&
						  	s.CheckPos(26))
						{
							s.m_iPos += 26;
							if (_xget_Choice_!= null)
							{
								throw new XmlScanException(Error.AMBIGUOUS_3__CHOICE_MORE_THAN_ONE, "SPORADIC-EVENT-TRIGGERING", s.m_sXml);
							}
							_xget_Choice_ = SPORADIC_EVENT_TRIGGERING.FromXmlImpl(s, out bool __bScanEndTag);
							if (__bScanEndTag)
							{
								s.Grow(28);
								if (((UInt32)s.GetInt(s.m_iPos + 0)-3080252UL) != 0UL||
								((Int64)s.GetInt(s.m_iPos + 2) - 23081287397933139L) !=  0L || 
								((Int64)s.GetInt(s.m_iPos + 6) - 18859136976683073L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 10) - 19422142764744749L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 14) - 23644091322728526L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 18) - 19985028293918802L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 22) - 21955361721417797L) !=  0L ||
								((UInt32) (char)(s.GetChar(26)- 71)) !=  0L)
									s.ErrorCheckEndElementTag("SPORADIC-EVENT-TRIGGERING");
								s.m_iPos += 27;
								if ( s.GetChar() == '>' )
									s.m_iPos++;
								else
									s.ExitEmptyElementTag();
							}
						}
					  	s.m_iTagStackDepth--;
                    }
                    if (_xget_Choice_ == null)
                    {
						s.m_iTagStackDepth++;
						s.m_asTagStack[s.m_iTagStackDepth] = "SYNCHRONIZATION-POINT-CONSTRAINT";
						s.Grow(34);
						// The reads at offsets 1 through 13 equal those of
						// SYNCHRONIZATION-TIMING-CONSTRAINT, so the two names diverge only from
						// offset 17. The 32-character name gives advances of 33 and 34.
						if ( s.GetChar() == '<' && 
							 s.GetChar(1) == 'S' &&
							((Int64)s.GetInt(s.m_iPos + 1) - 18859158452895827L) ==  0L && 
							((Int64)s.GetInt(s.m_iPos + 5) - 21955387491221576L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 9) - 23644177222467657L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 13) - 12666708964606025L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 17) - 21955361721221200L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 21) - 22236810925899860L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 25) - 23081308872966222L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 29) - 23644233055928385L) ==  0L &&
						  	s.CheckPos(33))
						{
							s.m_iPos += 33;
							if (_xget_Choice_!= null)
							{
								throw new XmlScanException(Error.AMBIGUOUS_3__CHOICE_MORE_THAN_ONE, "SYNCHRONIZATION-POINT-CONSTRAINT", s.m_sXml);
							}
							_xget_Choice_ = SYNCHRONIZATION_POINT_CONSTRAINT.FromXmlImpl(s, out bool __bScanEndTag);
							if (__bScanEndTag)
							{
								s.Grow(35);
								if (((UInt32)s.GetInt(s.m_iPos + 0)-3080252UL) != 0UL||
								((Int64)s.GetInt(s.m_iPos + 2) - 18859158452895827L) !=  0L || 
								((Int64)s.GetInt(s.m_iPos + 6) - 21955387491221576L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 10) - 23644177222467657L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 14) - 12666708964606025L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 18) - 21955361721221200L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 22) - 22236810925899860L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 26) - 23081308872966222L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 30) - 23644233055928385L) !=  0L)
									s.ErrorCheckEndElementTag("SYNCHRONIZATION-POINT-CONSTRAINT");
								s.m_iPos += 34;
								if ( s.GetChar() == '>' )
									s.m_iPos++;
								else
									s.ExitEmptyElementTag();
							}
						}
					  	s.m_iTagStackDepth--;
                    }
                    if (_xget_Choice_ == null)
                    {
						s.m_iTagStackDepth++;
						s.m_asTagStack[s.m_iTagStackDepth] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
						s.Grow(35);
						// The last candidate tried; it shares four leading comparisons with the
						// one above and ends with a single-character term at offset 33. The
						// 33-character name gives advances of 34 and 35.
						if ( s.GetChar() == '<' && 
							 s.GetChar(1) == 'S' &&
							((Int64)s.GetInt(s.m_iPos + 1) - 18859158452895827L) ==  0L && 
							((Int64)s.GetInt(s.m_iPos + 5) - 21955387491221576L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 9) - 23644177222467657L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 13) - 12666708964606025L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 17) - 20548004017143892L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 21) - 18859016717795406L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 25) - 23644254531092559L) ==  0L &&
							((Int64)s.GetInt(s.m_iPos + 29) - 21955361720303698L) ==  0L &&
							((UInt32) (char)(s.GetChar(33)- 84)) ==  0L &&
						  	s.CheckPos(34))
						{
							s.m_iPos += 34;
							if (_xget_Choice_!= null)
							{
								throw new XmlScanException(Error.AMBIGUOUS_3__CHOICE_MORE_THAN_ONE, "SYNCHRONIZATION-TIMING-CONSTRAINT", s.m_sXml);
							}
							_xget_Choice_ = SYNCHRONIZATION_TIMING_CONSTRAINT.FromXmlImpl(s, out bool __bScanEndTag);
							if (__bScanEndTag)
							{
								s.Grow(36);
								if (((UInt32)s.GetInt(s.m_iPos + 0)-3080252UL) != 0UL||
								((Int64)s.GetInt(s.m_iPos + 2) - 18859158452895827L) !=  0L || 
								((Int64)s.GetInt(s.m_iPos + 6) - 21955387491221576L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 10) - 23644177222467657L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 14) - 12666708964606025L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 18) - 20548004017143892L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 22) - 18859016717795406L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 26) - 23644254531092559L) !=  0L ||
								((Int64)s.GetInt(s.m_iPos + 30) - 21955361720303698L) !=  0L ||
								((UInt32) (char)(s.GetChar(34)- 84)) !=  0L)
									s.ErrorCheckEndElementTag("SYNCHRONIZATION-TIMING-CONSTRAINT");
								s.m_iPos += 35;
								if ( s.GetChar() == '>' )
									s.m_iPos++;
								else
									s.ExitEmptyElementTag();
							}
						}
					  	s.m_iTagStackDepth--;
                    }
                    // No candidate matched, so the loop ends without consuming anything and leaves
                    // the scanner on whatever follows, normally this element's own end tag for the
                    // caller to check.
                    if (_xget_Choice_ == null) break;

                    // The list is created lazily on the first recognised child, keeping Choice
                    // null for an element that has content but no known children.
                    if (_xout_.m_Choice == null) _xout_.m_Choice= new List<ARIdentifiable>();
                    // Children are appended in document order, and ToXml1 writes them back in that
                    // order.
                    _xout_.m_Choice.Add(_xget_Choice_);
                }
                // Shrinks the list capacity to its count once parsing is done; skipped when
                // nothing was added.
                if (_xout_.m_Choice != null) _xout_.m_Choice.TrimExcess();
                // Calls ScanS once more after the last child, as at the start of each pass, so the
                // caller resumes at the same point the loop stopped scanning.
                s.ScanS();
            }
			else
			{
				// The self-closed case still runs ScanS, so the scanner ends up at a comparable
				// point in either branch before returning.
				s.ScanS();
			}
			// The object returns with Choice null or holding every recognised child; the end tag,
			// if any, is still unread.
			return _xout_;
		}

		//----- Constructor

		public SYSTEM_TIMINGTIMING_REQUIREMENTS()
		{
		}

		
	}
}
