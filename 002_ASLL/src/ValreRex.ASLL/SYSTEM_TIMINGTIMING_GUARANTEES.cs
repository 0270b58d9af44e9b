/*
 * Holds an ordered list of timing-related child elements and converts it to and from XML text.
 * Writing emits an opening tag, then each list entry through its own type's ToXml under an element
 * name chosen by a runtime type test, then the end tag. Reading starts in FromXml, which opens a
 * scanner over the string and calls ScanXml. ScanXml advances the scanner's shared cursor and tag
 * stack, tries twelve element names in a fixed order at each child position, and hands a match to
 * that type's own ScanXml. Scanning stops at the first position where none of the twelve names
 * matches, and entries are kept in document order.
 */
using ArXmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_TIMINGTIMING_GUARANTEES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SYSTEM_TIMINGTIMING_GUARANTEES
	{
    	#region Fields

		/// <summary>
		/// Stays null until ScanXml finds the first child or a caller assigns a list, so an element
		/// with no children is read back as null rather than as an empty list.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;

		#endregion
    	#region Properties

		/// <summary>
		/// Exposes the list itself, not a copy, so entries a caller adds or removes are the ones
		/// InternalToXml writes.
		/// </summary>
		public List<ARIdentifiable> Choice 
		{
			get {return this.m_Choice;}
			set {this.m_Choice = value;}
		}

		#endregion

		/// <summary>
		/// Writes the whole element and then a CR LF pair after its end tag, which InternalToXml
		/// alone does not write.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			this.InternalToXml(sbXml, sTag);
			// write a return character at the end, like dom
			sbXml.Append((char)0x0D, (char)0x0A);
		}
            	
		/// <summary>
		/// Output is built in three steps: the opening tag with a line break, each child in list
		/// order, and the end tag from AppendEndTag. A null list and an empty list give the same
		/// output, an opening tag directly followed by the end tag.
		/// </summary>
		internal void InternalToXml(XmlStreamWriter sbXml, String sTag)
	{
		// The value is five more than the tag length, so a 17-character tag such as
		// TIMING-GUARANTEES gives 22. It is handed to the writer as an unsigned length.
		int nLen=5+sTag.Length;
		sbXml.SetLength((uint)nLen);
		// The opening tag carries no attributes, and a CR LF pair follows the closing angle
		// bracket before any child is written.
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', (char)0x0D, (char)0x0A);
		if (this.m_Choice != null)
		{
			// Entries are written in list order, and that is the order ScanXml collects them in
			// when the text is read back.
			foreach(ARIdentifiable value in this.m_Choice)
			{
				// Each type test stands on its own rather than in an else chain, so every test
				// runs for every entry. An entry of none of the twelve listed types produces no
				// output and raises no error.
				if (value is AGE_CONSTRAINT ageConstraint)
				{
					// The element name written here matches the name ScanXml looks for in its
					// first candidate, which is what lets the output be read back.
					ageConstraint.ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
				}
				if (value is ARBITRARY_EVENT_TRIGGERING arbitraryEventTriggering)
				{
					arbitraryEventTriggering.ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
				}
				if (value is BURST_PATTERN_EVENT_TRIGGERING burstPatternEventTriggering)
				{
					burstPatternEventTriggering.ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
				}
				if (value is CONCRETE_PATTERN_EVENT_TRIGGERING concretePatternEventTriggering)
				{
					concretePatternEventTriggering.ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
				}
				if (value is EXECUTION_ORDER_CONSTRAINT executionOrderConstraint)
				{
					executionOrderConstraint.ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
				}
				if (value is EXECUTION_TIME_CONSTRAINT executionTimeConstraint)
				{
					executionTimeConstraint.ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
				}
				if (value is LATENCY_TIMING_CONSTRAINT latencyTimingConstraint)
				{
					latencyTimingConstraint.ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
				}
				if (value is OFFSET_TIMING_CONSTRAINT offsetTimingConstraint)
				{
					offsetTimingConstraint.ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
				}
				if (value is PERIODIC_EVENT_TRIGGERING periodicEventTriggering)
				{
					periodicEventTriggering.ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
				}
				if (value is SPORADIC_EVENT_TRIGGERING sporadicEventTriggering)
				{
					sporadicEventTriggering.ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
				}
				if (value is SYNCHRONIZATION_POINT_CONSTRAINT synchronizationPointConstraint)
				{
					synchronizationPointConstraint.ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
				}
				if (value is SYNCHRONIZATION_TIMING_CONSTRAINT synchronizationTimingConstraint)
				{
					synchronizationTimingConstraint.ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
				}
			}
		}
		// The end tag is written even when the list is null, so the output always pairs the
		// opening tag with a closing one.
		sbXml.AppendEndTag(sTag);
	}
        /// <summary>
        /// Parses a complete element from a string and returns the new object. The scanner is
        /// created with the root name TIMING-GUARANTEES and is disposed by the using block once
        /// scanning returns or throws.
        /// </summary>
        public static SYSTEM_TIMINGTIMING_GUARANTEES FromXml(string sXml)
	{
		using (ArXmlStreamReader rd = new ArXmlStreamReader(sXml, "TIMING-GUARANTEES", false))
		{
			bool scanEndTag;
			// The end-tag flag from ScanXml is discarded here, and no check for a closing root tag
			// follows in this method.
			return ScanXml(rd, out scanEndTag);
		}
	}
	/// <summary>
	/// Builds a new instance from the scanner's current position, which must be just past the
	/// element name of the opening tag. On return, bScanEndTag tells the caller whether a separate
	/// end tag still has to be matched. The method reads raw characters through the scanner's
	/// pointer and index fields and moves them forward directly.
	/// </summary>
	internal static unsafe SYSTEM_TIMINGTIMING_GUARANTEES ScanXml(ArXmlStreamReader r, out bool bScanEndTag)
	{
		SYSTEM_TIMINGTIMING_GUARANTEES me = new SYSTEM_TIMINGTIMING_GUARANTEES();
		// Starts true. It becomes false only when ScanWhiteSpace_EndTag returns false, and then no
		// children are scanned.
		bScanEndTag = true;
		// A greater-than sign right after the name means the opening tag closed at once, so the
		// cursor steps past it and children follow.
		if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
		{
			r.m_nIndexToScanAt++;
		}
		else
		{
			// Anything other than an immediate greater-than sign is handed to the scanner. Its
			// result decides both whether children are scanned here and what the caller is told
			// about a pending end tag.
			bScanEndTag = r.ScanWhiteSpace_EndTag();
		}
		if (bScanEndTag)
		{
		// Each pass reads at most one child. The loop ends only through the break below, when no
		// candidate name matches at the cursor.
		while (true)
		{
			// Whitespace between children is skipped, so every name comparison below starts at a
			// character that should be an opening angle bracket.
			r.IndexSkipWhiteSpace();
			// Reset on every pass. A null value after all candidates have been tried is the signal
			// to stop.
			ARIdentifiable chValue = null;

			// The candidate name is pushed onto the scanner's tag stack while it is tried, and
			// popped after the attempt whether or not it matched, so the stack depth is the same
			// before each candidate.
			r.m_nIndexInStacks++;
			r.m_Tags[r.m_nIndexInStacks] = "AGE-CONSTRAINT";
			// Asks the scanner for enough characters to cover the angle bracket, the 14-character
			// name and one more character, which gives 1 + 14 + 1 = 16. That last character is the
			// one IsTagNameEnd(15) inspects.
			r.EnsureData(16);
			// Because && short-circuits, the single-character check at offset 2 can reject a
			// candidate before the wide pointer reads run. The wide reads, together with
			// IsTagNameEnd, then confirm the full name and make sure a longer name that only
			// shares this prefix is not taken for it.
			if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) == '<'
			 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 2) == 'G'
			 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  1) == 12666670309376065L
			 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  5) == 23362758079610947L
			 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  9) == 20547952478126164L
			 && *(uint*)(r.m_pToScanAt + r.m_nIndexToScanAt + 13) == 5505102u
			 && r.IsTagNameEnd(15))
			{
				// Moves the cursor past the angle bracket and the 14-character name, 1 + 14 = 15
				// positions, leaving it where the child's ScanXml expects to begin.
				r.m_nIndexToScanAt += 15;
				if (chValue != null)
					throw new XmlScanException(Error.AtMostOne, "AGE-CONSTRAINT", r.m_nLineNumber);
				bool bChildScanEndTag;
				// The child parses its own content and reports through bChildScanEndTag whether
				// its end tag still has to be consumed here.
				chValue = AGE_CONSTRAINT.ScanXml(r, out bChildScanEndTag);
				// When the child reports a pending end tag, this level matches the closing tag
				// itself. The child's trailing whitespace skip has already left the cursor at its
				// first character.
				if (bChildScanEndTag)
				{
					// The closing tag is two characters of prefix plus the 14-character name, 16
					// in all, plus one more character for the greater-than check that follows,
					// giving 17.
					r.EnsureData(17);
					// Uses the same constants as the opening-name test, shifted one position right
					// because the closing tag starts with a slash after the angle bracket.
					if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) != '<'
					 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 1) != '/'
					 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  2) != 12666670309376065L
					 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  6) != 23362758079610947L
					 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 10) != 20547952478126164L
					 || *(uint*)(r.m_pToScanAt + r.m_nIndexToScanAt + 14) != 5505102u)
						r.HandleError("AGE-CONSTRAINT");
					// Moves past the 16 characters of the closing prefix and name.
					r.m_nIndexToScanAt += 16;
					// A greater-than sign directly after the name completes the end tag. Any other
					// character is handed to ScanEndTag.
					if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
					{
						r.m_nIndexToScanAt++;
					}
					else
					{
						r.ScanEndTag();
					}
				}
			}
			// Pops the candidate name pushed above. This runs whether or not the candidate
			// matched.
			r.m_nIndexInStacks--;
			// The later candidates are tried only while nothing has matched yet, so at most one
			// child is read per pass and earlier names take precedence.
			if (chValue == null)
			{
				r.m_nIndexInStacks++;
				r.m_Tags[r.m_nIndexInStacks] = "ARBITRARY-EVENT-TRIGGERING";
				// Here the name has 26 characters, so the opening test needs 28 characters, the
				// cursor later moves 27, and the closing tag needs 29 and moves 28.
				r.EnsureData(28);
				if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) == '<'
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 2) == 'R'
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  1) == 20547956773093441L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  5) == 23081227268522068L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  9) == 24207144352809049L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 13) == 12666734734344261L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 17) == 19985036884443220L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 21) == 20548025491718215L
				 && *(uint*)(r.m_pToScanAt + r.m_nIndexToScanAt + 25) == 4653134u
				 && r.IsTagNameEnd(27))
				{
					r.m_nIndexToScanAt += 27;
					if (chValue != null)
						throw new XmlScanException(Error.AtMostOne, "ARBITRARY-EVENT-TRIGGERING", r.m_nLineNumber);
					bool bChildScanEndTag;
					chValue = ARBITRARY_EVENT_TRIGGERING.ScanXml(r, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						r.EnsureData(29);
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) != '<'
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 1) != '/'
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  2) != 20547956773093441L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  6) != 23081227268522068L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 10) != 24207144352809049L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 14) != 12666734734344261L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 18) != 19985036884443220L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 22) != 20548025491718215L
						 || *(uint*)(r.m_pToScanAt + r.m_nIndexToScanAt + 26) != 4653134u)
							r.HandleError("ARBITRARY-EVENT-TRIGGERING");
						r.m_nIndexToScanAt += 28;
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
						{
							r.m_nIndexToScanAt++;
						}
						else
						{
							r.ScanEndTag();
						}
					}
				}
				r.m_nIndexInStacks--;
			}
			if (chValue == null)
			{
				r.m_nIndexInStacks++;
				r.m_Tags[r.m_nIndexInStacks] = "BURST-PATTERN-EVENT-TRIGGERING";
				// The name here has 30 characters, so these values are 32, then 31, then 33 and
				// 32, following the same rule as the first candidate.
				r.EnsureData(32);
				if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) == '<'
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 2) == 'U'
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  1) == 23362775259873346L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  5) == 18296217086525524L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  9) == 23081244448522324L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 13) == 24207144352809038L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 17) == 12666734734344261L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 21) == 19985036884443220L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 25) == 20548025491718215L
				 && *(uint*)(r.m_pToScanAt + r.m_nIndexToScanAt + 29) == 4653134u
				 && r.IsTagNameEnd(31))
				{
					r.m_nIndexToScanAt += 31;
					if (chValue != null)
						throw new XmlScanException(Error.AtMostOne, "BURST-PATTERN-EVENT-TRIGGERING", r.m_nLineNumber);
					bool bChildScanEndTag;
					chValue = BURST_PATTERN_EVENT_TRIGGERING.ScanXml(r, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						r.EnsureData(33);
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) != '<'
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 1) != '/'
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  2) != 23362775259873346L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  6) != 18296217086525524L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 10) != 23081244448522324L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 14) != 24207144352809038L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 18) != 12666734734344261L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 22) != 19985036884443220L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 26) != 20548025491718215L
						 || *(uint*)(r.m_pToScanAt + r.m_nIndexToScanAt + 30) != 4653134u)
							r.HandleError("BURST-PATTERN-EVENT-TRIGGERING");
						r.m_nIndexToScanAt += 32;
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
						{
							r.m_nIndexToScanAt++;
						}
						else
						{
							r.ScanEndTag();
						}
					}
				}
				r.m_nIndexInStacks--;
			}
			if (chValue == null)
			{
				r.m_nIndexInStacks++;
				r.m_Tags[r.m_nIndexInStacks] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
				// The name here has 33 characters, giving 35 here, 34 for the cursor move, and 36
				// and 35 for the closing tag.
				r.EnsureData(35);
				if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) == '<'
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 2) == 'O'
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  1) == 18859158452240451L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  5) == 19422134174810194L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  9) == 23644177221812269L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 13) == 21955400375271508L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 17) == 19422142764744749L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 21) == 23644091322728526L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 25) == 19985028293918802L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 29) == 21955361721417797L
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 33) == 'G'
				 && r.IsTagNameEnd(34))
				{
					r.m_nIndexToScanAt += 34;
					if (chValue != null)
						throw new XmlScanException(Error.AtMostOne, "CONCRETE-PATTERN-EVENT-TRIGGERING", r.m_nLineNumber);
					bool bChildScanEndTag;
					chValue = CONCRETE_PATTERN_EVENT_TRIGGERING.ScanXml(r, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						r.EnsureData(36);
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) != '<'
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 1) != '/'
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  2) != 18859158452240451L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  6) != 19422134174810194L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 10) != 23644177221812269L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 14) != 21955400375271508L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 18) != 19422142764744749L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 22) != 23644091322728526L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 26) != 19985028293918802L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 30) != 21955361721417797L
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 34) != 'G')
							r.HandleError("CONCRETE-PATTERN-EVENT-TRIGGERING");
						r.m_nIndexToScanAt += 35;
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
						{
							r.m_nIndexToScanAt++;
						}
						else
						{
							r.ScanEndTag();
						}
					}
				}
				r.m_nIndexInStacks--;
			}
			if (chValue == null)
			{
				r.m_nIndexInStacks++;
				r.m_Tags[r.m_nIndexInStacks] = "EXECUTION-ORDER-CONSTRAINT";
				// The name here has 26 characters. Its first eight characters are the same as
				// those of the next candidate, so the wide reads from offset 9 onward are what
				// tell the two apart.
				r.EnsureData(28);
				if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) == '<'
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 2) == 'X'
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  1) == 18859119798124613L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  5) == 22236836698259541L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  9) == 23081287395639374L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 13) == 12666726143819844L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 17) == 23362758079610947L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 21) == 20547952478126164L
				 && *(uint*)(r.m_pToScanAt + r.m_nIndexToScanAt + 25) == 5505102u
				 && r.IsTagNameEnd(27))
				{
					r.m_nIndexToScanAt += 27;
					if (chValue != null)
						throw new XmlScanException(Error.AtMostOne, "EXECUTION-ORDER-CONSTRAINT", r.m_nLineNumber);
					bool bChildScanEndTag;
					chValue = EXECUTION_ORDER_CONSTRAINT.ScanXml(r, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						r.EnsureData(29);
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) != '<'
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 1) != '/'
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  2) != 18859119798124613L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  6) != 22236836698259541L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 10) != 23081287395639374L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 14) != 12666726143819844L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 18) != 23362758079610947L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 22) != 20547952478126164L
						 || *(uint*)(r.m_pToScanAt + r.m_nIndexToScanAt + 26) != 5505102u)
							r.HandleError("EXECUTION-ORDER-CONSTRAINT");
						r.m_nIndexToScanAt += 28;
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
						{
							r.m_nIndexToScanAt++;
						}
						else
						{
							r.ScanEndTag();
						}
					}
				}
				r.m_nIndexInStacks--;
			}
			if (chValue == null)
			{
				r.m_nIndexInStacks++;
				r.m_Tags[r.m_nIndexInStacks] = "EXECUTION-TIME-CONSTRAINT";
				// The name here has 25 characters, so the opening test needs 27 and the cursor
				// moves 26, while the closing tag needs 28 and moves 27.
				r.EnsureData(27);
				if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) == '<'
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 2) == 'X'
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  1) == 18859119798124613L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  5) == 22236836698259541L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  9) == 20548034080079950L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 13) == 18859016717664333L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 17) == 23644254531092559L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 21) == 21955361720303698L
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 25) == 'T'
				 && r.IsTagNameEnd(26))
				{
					r.m_nIndexToScanAt += 26;
					if (chValue != null)
						throw new XmlScanException(Error.AtMostOne, "EXECUTION-TIME-CONSTRAINT", r.m_nLineNumber);
					bool bChildScanEndTag;
					chValue = EXECUTION_TIME_CONSTRAINT.ScanXml(r, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						r.EnsureData(28);
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) != '<'
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 1) != '/'
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  2) != 18859119798124613L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  6) != 22236836698259541L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 10) != 20548034080079950L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 14) != 18859016717664333L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 18) != 23644254531092559L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 22) != 21955361720303698L
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 26) != 'T')
							r.HandleError("EXECUTION-TIME-CONSTRAINT");
						r.m_nIndexToScanAt += 27;
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
						{
							r.m_nIndexToScanAt++;
						}
						else
						{
							r.ScanEndTag();
						}
					}
				}
				r.m_nIndexInStacks--;
			}
			if (chValue == null)
			{
				r.m_nIndexInStacks++;
				r.m_Tags[r.m_nIndexInStacks] = "LATENCY-TIMING-CONSTRAINT";
				// The name here has 25 characters as well, so the same numbers as the candidate
				// above apply.
				r.EnsureData(27);
				if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) == '<'
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 2) == 'A'
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  1) == 19422134174548044L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  5) == 12666756208459854L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  9) == 20548004017143892L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 13) == 18859016717795406L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 17) == 23644254531092559L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 21) == 21955361720303698L
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 25) == 'T'
				 && r.IsTagNameEnd(26))
				{
					r.m_nIndexToScanAt += 26;
					if (chValue != null)
						throw new XmlScanException(Error.AtMostOne, "LATENCY-TIMING-CONSTRAINT", r.m_nLineNumber);
					bool bChildScanEndTag;
					chValue = LATENCY_TIMING_CONSTRAINT.ScanXml(r, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						r.EnsureData(28);
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) != '<'
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 1) != '/'
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  2) != 19422134174548044L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  6) != 12666756208459854L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 10) != 20548004017143892L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 14) != 18859016717795406L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 18) != 23644254531092559L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 22) != 21955361720303698L
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 26) != 'T')
							r.HandleError("LATENCY-TIMING-CONSTRAINT");
						r.m_nIndexToScanAt += 27;
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
						{
							r.m_nIndexToScanAt++;
						}
						else
						{
							r.ScanEndTag();
						}
					}
				}
				r.m_nIndexInStacks--;
			}
			if (chValue == null)
			{
				r.m_nIndexInStacks++;
				r.m_Tags[r.m_nIndexInStacks] = "OFFSET-TIMING-CONSTRAINT";
				// The name here has 24 characters, so these values are 26 for the opening test, 25
				// for the cursor move, and 27 and 26 for the closing tag.
				r.EnsureData(26);
				if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) == '<'
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 2) == 'F'
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  1) == 23362723719282767L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  5) == 23644091322728517L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  9) == 21955361721090121L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 13) == 22236810925899847L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 17) == 23081308872966222L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 21) == 23644233055928385L
				 && r.IsTagNameEnd(25))
				{
					r.m_nIndexToScanAt += 25;
					if (chValue != null)
						throw new XmlScanException(Error.AtMostOne, "OFFSET-TIMING-CONSTRAINT", r.m_nLineNumber);
					bool bChildScanEndTag;
					chValue = OFFSET_TIMING_CONSTRAINT.ScanXml(r, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						r.EnsureData(27);
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) != '<'
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 1) != '/'
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  2) != 23362723719282767L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  6) != 23644091322728517L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 10) != 21955361721090121L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 14) != 22236810925899847L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 18) != 23081308872966222L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 22) != 23644233055928385L)
							r.HandleError("OFFSET-TIMING-CONSTRAINT");
						r.m_nIndexToScanAt += 26;
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
						{
							r.m_nIndexToScanAt++;
						}
						else
						{
							r.ScanEndTag();
						}
					}
				}
				r.m_nIndexInStacks--;
			}
			if (chValue == null)
			{
				r.m_nIndexInStacks++;
				r.m_Tags[r.m_nIndexInStacks] = "PERIODIC-EVENT-TRIGGERING";
				// The name here has 25 characters. Its last sixteen characters match those of the
				// next candidate, so the check at offset 2 and the first two wide reads are what
				// separate them.
				r.EnsureData(27);
				if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) == '<'
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 2) == 'E'
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  1) == 20548025491718224L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  5) == 18859136976683087L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  9) == 19422142764744749L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 13) == 23644091322728526L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 17) == 19985028293918802L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 21) == 21955361721417797L
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 25) == 'G'
				 && r.IsTagNameEnd(26))
				{
					r.m_nIndexToScanAt += 26;
					if (chValue != null)
						throw new XmlScanException(Error.AtMostOne, "PERIODIC-EVENT-TRIGGERING", r.m_nLineNumber);
					bool bChildScanEndTag;
					chValue = PERIODIC_EVENT_TRIGGERING.ScanXml(r, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						r.EnsureData(28);
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) != '<'
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 1) != '/'
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  2) != 20548025491718224L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  6) != 18859136976683087L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 10) != 19422142764744749L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 14) != 23644091322728526L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 18) != 19985028293918802L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 22) != 21955361721417797L
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 26) != 'G')
							r.HandleError("PERIODIC-EVENT-TRIGGERING");
						r.m_nIndexToScanAt += 27;
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
						{
							r.m_nIndexToScanAt++;
						}
						else
						{
							r.ScanEndTag();
						}
					}
				}
				r.m_nIndexInStacks--;
			}
			if (chValue == null)
			{
				r.m_nIndexInStacks++;
				r.m_Tags[r.m_nIndexInStacks] = "SPORADIC-EVENT-TRIGGERING";
				// The name here has 25 characters, so the opening test needs 27 characters and the
				// closing tag needs 28.
				r.EnsureData(27);
				if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) == '<'
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 2) == 'P'
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  1) == 23081287397933139L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  5) == 18859136976683073L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  9) == 19422142764744749L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 13) == 23644091322728526L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 17) == 19985028293918802L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 21) == 21955361721417797L
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 25) == 'G'
				 && r.IsTagNameEnd(26))
				{
					r.m_nIndexToScanAt += 26;
					if (chValue != null)
						throw new XmlScanException(Error.AtMostOne, "SPORADIC-EVENT-TRIGGERING", r.m_nLineNumber);
					bool bChildScanEndTag;
					chValue = SPORADIC_EVENT_TRIGGERING.ScanXml(r, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						r.EnsureData(28);
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) != '<'
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 1) != '/'
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  2) != 23081287397933139L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  6) != 18859136976683073L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 10) != 19422142764744749L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 14) != 23644091322728526L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 18) != 19985028293918802L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 22) != 21955361721417797L
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 26) != 'G')
							r.HandleError("SPORADIC-EVENT-TRIGGERING");
						r.m_nIndexToScanAt += 27;
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
						{
							r.m_nIndexToScanAt++;
						}
						else
						{
							r.ScanEndTag();
						}
					}
				}
				r.m_nIndexInStacks--;
			}
			if (chValue == null)
			{
				r.m_nIndexInStacks++;
				r.m_Tags[r.m_nIndexInStacks] = "SYNCHRONIZATION-POINT-CONSTRAINT";
				// The name here has 32 characters, so these values are 34, then 33, then 35 and
				// 34. It shares its first 16 characters with the next candidate, and the read at
				// offset 17 is the first place where the two differ.
				r.EnsureData(34);
				if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) == '<'
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 2) == 'Y'
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  1) == 18859158452895827L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  5) == 21955387491221576L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  9) == 23644177222467657L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 13) == 12666708964606025L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 17) == 21955361721221200L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 21) == 22236810925899860L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 25) == 23081308872966222L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 29) == 23644233055928385L
				 && r.IsTagNameEnd(33))
				{
					r.m_nIndexToScanAt += 33;
					if (chValue != null)
						throw new XmlScanException(Error.AtMostOne, "SYNCHRONIZATION-POINT-CONSTRAINT", r.m_nLineNumber);
					bool bChildScanEndTag;
					chValue = SYNCHRONIZATION_POINT_CONSTRAINT.ScanXml(r, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						r.EnsureData(35);
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) != '<'
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 1) != '/'
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  2) != 18859158452895827L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  6) != 21955387491221576L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 10) != 23644177222467657L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 14) != 12666708964606025L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 18) != 21955361721221200L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 22) != 22236810925899860L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 26) != 23081308872966222L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 30) != 23644233055928385L)
							r.HandleError("SYNCHRONIZATION-POINT-CONSTRAINT");
						r.m_nIndexToScanAt += 34;
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
						{
							r.m_nIndexToScanAt++;
						}
						else
						{
							r.ScanEndTag();
						}
					}
				}
				r.m_nIndexInStacks--;
			}
			if (chValue == null)
			{
				r.m_nIndexInStacks++;
				r.m_Tags[r.m_nIndexInStacks] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
				// This is the last candidate tried. Its name has 33 characters, so the values are
				// 35, then 34, then 36 and 35.
				r.EnsureData(35);
				if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) == '<'
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 2) == 'Y'
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  1) == 18859158452895827L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  5) == 21955387491221576L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  9) == 23644177222467657L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 13) == 12666708964606025L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 17) == 20548004017143892L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 21) == 18859016717795406L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 25) == 23644254531092559L
				 && *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 29) == 21955361720303698L
				 && *(r.m_pToScanAt + r.m_nIndexToScanAt + 33) == 'T'
				 && r.IsTagNameEnd(34))
				{
					r.m_nIndexToScanAt += 34;
					if (chValue != null)
						throw new XmlScanException(Error.AtMostOne, "SYNCHRONIZATION-TIMING-CONSTRAINT", r.m_nLineNumber);
					bool bChildScanEndTag;
					chValue = SYNCHRONIZATION_TIMING_CONSTRAINT.ScanXml(r, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						r.EnsureData(36);
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt + 0) != '<'
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 1) != '/'
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  2) != 18859158452895827L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt +  6) != 21955387491221576L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 10) != 23644177222467657L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 14) != 12666708964606025L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 18) != 20548004017143892L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 22) != 18859016717795406L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 26) != 23644254531092559L
						 || *(long*)(r.m_pToScanAt + r.m_nIndexToScanAt + 30) != 21955361720303698L
						 || *(r.m_pToScanAt + r.m_nIndexToScanAt + 34) != 'T')
							r.HandleError("SYNCHRONIZATION-TIMING-CONSTRAINT");
						r.m_nIndexToScanAt += 35;
						if (*(r.m_pToScanAt + r.m_nIndexToScanAt) == '>')
						{
							r.m_nIndexToScanAt++;
						}
						else
						{
							r.ScanEndTag();
						}
					}
				}
				r.m_nIndexInStacks--;
			}

			// No candidate matched at the cursor, so the child list is complete. This is normally
			// where the parent's own closing tag begins.
			if (chValue == null)
				break;

			// The list is created only when the first child arrives, which keeps m_Choice null for
			// an element without children.
			if (me.m_Choice == null)
				me.m_Choice = new List<ARIdentifiable>();
			me.m_Choice.Add(chValue);
		}

			// Drops the spare capacity the list gathered while growing, because no further entries
			// are added during the scan.
			if (me.m_Choice != null)
				me.m_Choice.TrimExcess();
			// Leaves the cursor at the next non-whitespace character, which is where a caller
			// checking for this element's closing tag starts comparing.
			r.IndexSkipWhiteSpace();
		}
		else
		{
			// With no children scanned, whitespace is still skipped, so the caller finds the
			// cursor in the same place as after a normal scan.
			r.IndexSkipWhiteSpace();
		}
		// The result holds the children in document order, or a null list when none were found.
		return me;
	}



	}

}
