/*
 * Serializes and parses a timing-guarantees element whose children are an ordered mix of twelve
 * constraint and event-triggering types, all held as ARIdentifiable in one Choice list. ToXml
 * writes a start tag and a line break, then lets each recognized item write itself under its own
 * element name, then closes the tag. FromXml opens a scanner on a string and hands it to
 * __FromXml, which reads children one at a time by trying each known tag name in a fixed order and
 * delegating to that type's own __FromXml. Parsing advances the scanner's shared cursor (max) and
 * pushes and pops names on its elements stack, so every step depends on the cursor being left just
 * past what the previous step consumed.
 */
using System.Diagnostics.Contracts;
using __Xml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TIMINGTIMING_GUARANTEES;
using System.Collections.Generic;

using System.Xml.Schema;
using System.Xml.Serialization;

using System.CodeDom.Compiler;


using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SWC_TIMINGTIMING_GUARANTEES
	{
		/// <summary>
		/// Children in the order they were read or will be written. It stays null until the first
		/// child is parsed, so a null list means no children were found.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;
		/// <summary>
		/// Gets or replaces the list itself. The setter stores the given reference, so later
		/// changes made by the caller to that list show up in this object's output.
		/// </summary>
		public List<ARIdentifiable> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}
				
		/// <summary>
		/// Writes the element and then a CR LF pair after its closing tag. Only the writer is
		/// checked by the contract; sTag must also be non-null because __ToXml reads its Length.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) 
		{
			Contract.RequiresNotNull(sbXml);
			__ToXml(sbXml, sTag);
			sbXml.Append((char) 13, (char) 10);
		}
		
		/// <summary>
		/// Writes the start tag, then each child in list order, then the closing tag. No trailing
		/// line break is added here, so ToXml can add one and other callers can choose not to.
		/// </summary>
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves the tag length plus 5, which covers '<', the tag, '>' and the CR LF pair.
			// For "TIMING-GUARANTEES" (17 characters) that is 22.
			uint iLength = 5;
			iLength += (uint) sTag.Length;
			sbXml.CheckCapacityPlus(iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>');
			sbXml.Append((char) 13, (char) 10);
			// A null list writes no children, and neither does an empty one.
			if (m_Choice != null) 
			{
				// Each item is matched against the known types in the order below, and the first
				// cast that succeeds writes it. A null entry, or an item of none of these types,
				// is passed over without output.
				foreach(ARIdentifiable e in m_Choice)
				{	
					AGE_CONSTRAINT ageConstraint = e as AGE_CONSTRAINT;
					if (ageConstraint != null)
					{
						ageConstraint.ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
						continue;
					}
					ARBITRARY_EVENT_TRIGGERING arbitraryEventTriggering = e as ARBITRARY_EVENT_TRIGGERING;
					if (arbitraryEventTriggering != null)
					{
						arbitraryEventTriggering.ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
						continue;
					}
					BURST_PATTERN_EVENT_TRIGGERING burstPatternEventTriggering = e as BURST_PATTERN_EVENT_TRIGGERING;
					if (burstPatternEventTriggering != null)
					{
						burstPatternEventTriggering.ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
						continue;
					}
					CONCRETE_PATTERN_EVENT_TRIGGERING concretePatternEventTriggering = e as CONCRETE_PATTERN_EVENT_TRIGGERING;
					if (concretePatternEventTriggering != null)
					{
						concretePatternEventTriggering.ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
						continue;
					}
					EXECUTION_ORDER_CONSTRAINT executionOrderConstraint = e as EXECUTION_ORDER_CONSTRAINT;
					if (executionOrderConstraint != null)
					{
						executionOrderConstraint.ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
						continue;
					}
					EXECUTION_TIME_CONSTRAINT executionTimeConstraint = e as EXECUTION_TIME_CONSTRAINT;
					if (executionTimeConstraint != null)
					{
						executionTimeConstraint.ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
						continue;
					}
					LATENCY_TIMING_CONSTRAINT latencyTimingConstraint = e as LATENCY_TIMING_CONSTRAINT;
					if (latencyTimingConstraint != null)
					{
						latencyTimingConstraint.ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
						continue;
					}
					OFFSET_TIMING_CONSTRAINT offsetTimingConstraint = e as OFFSET_TIMING_CONSTRAINT;
					if (offsetTimingConstraint != null)
					{
						offsetTimingConstraint.ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
						continue;
					}
					PERIODIC_EVENT_TRIGGERING periodicEventTriggering = e as PERIODIC_EVENT_TRIGGERING;
					if (periodicEventTriggering != null)
					{
						periodicEventTriggering.ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
						continue;
					}
					SPORADIC_EVENT_TRIGGERING sporadicEventTriggering = e as SPORADIC_EVENT_TRIGGERING;
					if (sporadicEventTriggering != null)
					{
						sporadicEventTriggering.ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
						continue;
					}
					SYNCHRONIZATION_POINT_CONSTRAINT synchronizationPointConstraint = e as SYNCHRONIZATION_POINT_CONSTRAINT;
					if (synchronizationPointConstraint != null)
					{
						synchronizationPointConstraint.ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
						continue;
					}
					SYNCHRONIZATION_TIMING_CONSTRAINT synchronizationTimingConstraint = e as SYNCHRONIZATION_TIMING_CONSTRAINT;
					if (synchronizationTimingConstraint != null)
					{
						synchronizationTimingConstraint.ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
						continue;
					}
				}
			}
			// The element is closed here whether or not any child was written. An empty or null
			// list therefore still yields the start tag, a line break and whatever CloseTag
			// writes.
			sbXml.CloseTag(sTag);
		}
		
		
		/// <summary>
		/// Parses a whole string whose root is expected to be TIMING-GUARANTEES. The scanner is
		/// disposed when parsing ends or throws. The end-tag flag from __FromXml is not needed at
		/// this level and is dropped.
		/// </summary>
		public static SWC_TIMINGTIMING_GUARANTEES FromXml(string sXml)
		{
			Contract.RequiresNotNull(sXml);
			
			using (__Xml s = new __Xml(sXml, "TIMING-GUARANTEES", false))
			{
				bool bScanEndTag;
				return __FromXml(s, out bScanEndTag);
			}			
		}
		
		/// <summary>
		/// Compares sTag character by character with the text at the scanner's cursor, reading the
		/// buffer through a raw pointer. It has no bounds check of its own, so each call below is
		/// preceded by CheckLength with at least the tag's length.
		/// </summary>
		static unsafe bool __MatchTag(__Xml s, string sTag)
		{
			char* p = ((char*) s.base_address) + s.max;
			for (int i = 0; i < sTag.Length; i++)
			{
				if (p[i] != sTag[i])
				{
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Entered with the cursor just past the start tag's name. It returns the parsed object and
		/// reports through bScanEndTag whether child content and an end tag follow, so the caller
		/// knows whether to match a closing tag.
		/// </summary>
		internal static unsafe SWC_TIMINGTIMING_GUARANTEES __FromXml(__Xml s, out bool bScanEndTag)
		{

			SWC_TIMINGTIMING_GUARANTEES result = new SWC_TIMINGTIMING_GUARANTEES();
			bScanEndTag = true;
			// A '>' right after the name means the start tag ends at once, so content follows and
			// the flag stays true. Any other character is left to __Scan2, whose result decides
			// whether children are read at all.
			if (*(((char*) s.base_address) + s.max) == '>')
			{
				s.max += 1;
			}
			else
			{
				bScanEndTag = s.__Scan2();
			}
			if (bScanEndTag)
			{
				// Each pass reads at most one child. The first alternative that matches sets
				// element, and every later region is skipped because it tests element == null.
				for (;;)
				{
					#region AGE-CONSTRAINT : AGE-CONSTRAINT
					// Whitespace between children is skipped once per pass, before the first
					// alternative. The later alternatives look at the same cursor position.
					s.__SkipWhitespace();
					ARIdentifiable element = null;
					// The candidate name is pushed onto the scanner's elements stack while this
					// alternative is tried and is popped below. This restores the stack depth
					// whether or not it matched.
					s.element_max += 1;
					s.elements[s.element_max] = "AGE-CONSTRAINT";
					// "<AGE-CONSTRAINT" is 15 characters, so 16 are requested. That covers the
					// opening text plus the one character that __IsNameEnd(15) inspects, which
					// keeps a longer name with the same prefix from matching.
					s.CheckLength(16);
					if (__MatchTag(s, "<AGE-CONSTRAINT") && s.__IsNameEnd(15))
					{
						s.max += 15;
						if (element != null)
						{
							throw new XmlScanException(Error.XmlScanUnkownElementSequence, "AGE-CONSTRAINT", s.pos);
						}
						bool bScanCommonEndTag;
						// The child parser consumes its own attributes and content. It reports
						// whether a separate closing tag follows, which is false when the child
						// needed no end tag.
						element = AGE_CONSTRAINT.__FromXml(s, out bScanCommonEndTag);
						if (bScanCommonEndTag)
						{
							// "</AGE-CONSTRAINT" is 16 characters, so 17 are requested before
							// matching. On a mismatch the problem is handed to
							// __UnknownElementByTag; afterwards the cursor moves past the 16
							// characters.
							s.CheckLength(17);
							if (!__MatchTag(s, "</AGE-CONSTRAINT"))
							{
								s.__UnknownElementByTag("AGE-CONSTRAINT");
							}
							s.max += 16;
							// A '>' directly after the closing name is consumed in one step.
							// Anything else, such as whitespace before '>', is left to __Scan1.
							if (*(((char*) s.base_address) + s.max) == '>')
							{
								s.max += 1;
							}
							else
							{
								s.__Scan1();
							}
						}
					}
					s.element_max -= 1;
					#endregion
					#region ARBITRARY-EVENT-TRIGGERING : ARBITRARY-EVENT-TRIGGERING
					// The same pattern is repeated for every remaining alternative, with lengths
					// taken from each tag. For SYNCHRONIZATION-TIMING-CONSTRAINT, the opening "<"
					// plus 33 letters is 34, so CheckLength(35) and __IsNameEnd(34) are used. The
					// closing "</" form is 35, so CheckLength(36) and max += 35.
					if (element == null)
					{
						s.element_max += 1;
						s.elements[s.element_max] = "ARBITRARY-EVENT-TRIGGERING";
						s.CheckLength(28);
						if (__MatchTag(s, "<ARBITRARY-EVENT-TRIGGERING") && s.__IsNameEnd(27))
						{
							s.max += 27;
							if (element != null)
							{
								throw new XmlScanException(Error.XmlScanUnkownElementSequence, "ARBITRARY-EVENT-TRIGGERING", s.pos);
							}
							bool bScanCommonEndTag;
							element = ARBITRARY_EVENT_TRIGGERING.__FromXml(s, out bScanCommonEndTag);
							if (bScanCommonEndTag)
							{
								s.CheckLength(29);
								if (!__MatchTag(s, "</ARBITRARY-EVENT-TRIGGERING"))
								{
									s.__UnknownElementByTag("ARBITRARY-EVENT-TRIGGERING");
								}
								s.max += 28;
								if (*(((char*) s.base_address) + s.max) == '>')
								{
									s.max += 1;
								}
								else
								{
									s.__Scan1();
								}
							}
						}
						s.element_max -= 1;
					}
					#endregion
					#region BURST-PATTERN-EVENT-TRIGGERING : BURST-PATTERN-EVENT-TRIGGERING
					// Only reached when neither earlier alternative matched at this position.
					if (element == null)
					{
						s.element_max += 1;
						s.elements[s.element_max] = "BURST-PATTERN-EVENT-TRIGGERING";
						s.CheckLength(32);
						if (__MatchTag(s, "<BURST-PATTERN-EVENT-TRIGGERING") && s.__IsNameEnd(31))
						{
							s.max += 31;
							if (element != null)
							{
								throw new XmlScanException(Error.XmlScanUnkownElementSequence, "BURST-PATTERN-EVENT-TRIGGERING", s.pos);
							}
							bool bScanCommonEndTag;
							element = BURST_PATTERN_EVENT_TRIGGERING.__FromXml(s, out bScanCommonEndTag);
							if (bScanCommonEndTag)
							{
								s.CheckLength(33);
								if (!__MatchTag(s, "</BURST-PATTERN-EVENT-TRIGGERING"))
								{
									s.__UnknownElementByTag("BURST-PATTERN-EVENT-TRIGGERING");
								}
								s.max += 32;
								if (*(((char*) s.base_address) + s.max) == '>')
								{
									s.max += 1;
								}
								else
								{
									s.__Scan1();
								}
							}
						}
						s.element_max -= 1;
					}
					#endregion
					#region CONCRETE-PATTERN-EVENT-TRIGGERING : CONCRETE-PATTERN-EVENT-TRIGGERING
					if (element == null)
					{
						s.element_max += 1;
						s.elements[s.element_max] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
						s.CheckLength(35);
						if (__MatchTag(s, "<CONCRETE-PATTERN-EVENT-TRIGGERING") && s.__IsNameEnd(34))
						{
							s.max += 34;
							if (element != null)
							{
								throw new XmlScanException(Error.XmlScanUnkownElementSequence, "CONCRETE-PATTERN-EVENT-TRIGGERING", s.pos);
							}
							bool bScanCommonEndTag;
							element = CONCRETE_PATTERN_EVENT_TRIGGERING.__FromXml(s, out bScanCommonEndTag);
							if (bScanCommonEndTag)
							{
								s.CheckLength(36);
								if (!__MatchTag(s, "</CONCRETE-PATTERN-EVENT-TRIGGERING"))
								{
									s.__UnknownElementByTag("CONCRETE-PATTERN-EVENT-TRIGGERING");
								}
								s.max += 35;
								if (*(((char*) s.base_address) + s.max) == '>')
								{
									s.max += 1;
								}
								else
								{
									s.__Scan1();
								}
							}
						}
						s.element_max -= 1;
					}
					#endregion
					#region EXECUTION-ORDER-CONSTRAINT : EXECUTION-ORDER-CONSTRAINT
					if (element == null)
					{
						s.element_max += 1;
						s.elements[s.element_max] = "EXECUTION-ORDER-CONSTRAINT";
						s.CheckLength(28);
						if (__MatchTag(s, "<EXECUTION-ORDER-CONSTRAINT") && s.__IsNameEnd(27))
						{
							s.max += 27;
							if (element != null)
							{
								throw new XmlScanException(Error.XmlScanUnkownElementSequence, "EXECUTION-ORDER-CONSTRAINT", s.pos);
							}
							bool bScanCommonEndTag;
							element = EXECUTION_ORDER_CONSTRAINT.__FromXml(s, out bScanCommonEndTag);
							if (bScanCommonEndTag)
							{
								s.CheckLength(29);
								if (!__MatchTag(s, "</EXECUTION-ORDER-CONSTRAINT"))
								{
									s.__UnknownElementByTag("EXECUTION-ORDER-CONSTRAINT");
								}
								s.max += 28;
								if (*(((char*) s.base_address) + s.max) == '>')
								{
									s.max += 1;
								}
								else
								{
									s.__Scan1();
								}
							}
						}
						s.element_max -= 1;
					}
					#endregion
					#region EXECUTION-TIME-CONSTRAINT : EXECUTION-TIME-CONSTRAINT
					if (element == null)
					{
						s.element_max += 1;
						s.elements[s.element_max] = "EXECUTION-TIME-CONSTRAINT";
						s.CheckLength(27);
						if (__MatchTag(s, "<EXECUTION-TIME-CONSTRAINT") && s.__IsNameEnd(26))
						{
							s.max += 26;
							if (element != null)
							{
								throw new XmlScanException(Error.XmlScanUnkownElementSequence, "EXECUTION-TIME-CONSTRAINT", s.pos);
							}
							bool bScanCommonEndTag;
							element = EXECUTION_TIME_CONSTRAINT.__FromXml(s, out bScanCommonEndTag);
							if (bScanCommonEndTag)
							{
								s.CheckLength(28);
								if (!__MatchTag(s, "</EXECUTION-TIME-CONSTRAINT"))
								{
									s.__UnknownElementByTag("EXECUTION-TIME-CONSTRAINT");
								}
								s.max += 27;
								if (*(((char*) s.base_address) + s.max) == '>')
								{
									s.max += 1;
								}
								else
								{
									s.__Scan1();
								}
							}
						}
						s.element_max -= 1;
					}
					#endregion
					#region LATENCY-TIMING-CONSTRAINT : LATENCY-TIMING-CONSTRAINT
					if (element == null)
					{
						s.element_max += 1;
						s.elements[s.element_max] = "LATENCY-TIMING-CONSTRAINT";
						s.CheckLength(27);
						if (__MatchTag(s, "<LATENCY-TIMING-CONSTRAINT") && s.__IsNameEnd(26))
						{
							s.max += 26;
							if (element != null)
							{
								throw new XmlScanException(Error.XmlScanUnkownElementSequence, "LATENCY-TIMING-CONSTRAINT", s.pos);
							}
							bool bScanCommonEndTag;
							element = LATENCY_TIMING_CONSTRAINT.__FromXml(s, out bScanCommonEndTag);
							if (bScanCommonEndTag)
							{
								s.CheckLength(28);
								if (!__MatchTag(s, "</LATENCY-TIMING-CONSTRAINT"))
								{
									s.__UnknownElementByTag("LATENCY-TIMING-CONSTRAINT");
								}
								s.max += 27;
								if (*(((char*) s.base_address) + s.max) == '>')
								{
									s.max += 1;
								}
								else
								{
									s.__Scan1();
								}
							}
						}
						s.element_max -= 1;
					}
					#endregion
					#region OFFSET-TIMING-CONSTRAINT : OFFSET-TIMING-CONSTRAINT
					// Order matters only for trying; each name is checked in full, including its
					// name end, so no two alternatives can both match the same text.
					if (element == null)
					{
						s.element_max += 1;
						s.elements[s.element_max] = "OFFSET-TIMING-CONSTRAINT";
						s.CheckLength(26);
						if (__MatchTag(s, "<OFFSET-TIMING-CONSTRAINT") && s.__IsNameEnd(25))
						{
							s.max += 25;
							if (element != null)
							{
								throw new XmlScanException(Error.XmlScanUnkownElementSequence, "OFFSET-TIMING-CONSTRAINT", s.pos);
							}
							bool bScanCommonEndTag;
							element = OFFSET_TIMING_CONSTRAINT.__FromXml(s, out bScanCommonEndTag);
							if (bScanCommonEndTag)
							{
								s.CheckLength(27);
								if (!__MatchTag(s, "</OFFSET-TIMING-CONSTRAINT"))
								{
									s.__UnknownElementByTag("OFFSET-TIMING-CONSTRAINT");
								}
								s.max += 26;
								if (*(((char*) s.base_address) + s.max) == '>')
								{
									s.max += 1;
								}
								else
								{
									s.__Scan1();
								}
							}
						}
						s.element_max -= 1;
					}
					#endregion
					#region PERIODIC-EVENT-TRIGGERING : PERIODIC-EVENT-TRIGGERING
					if (element == null)
					{
						s.element_max += 1;
						s.elements[s.element_max] = "PERIODIC-EVENT-TRIGGERING";
						s.CheckLength(27);
						if (__MatchTag(s, "<PERIODIC-EVENT-TRIGGERING") && s.__IsNameEnd(26))
						{
							s.max += 26;
							if (element != null)
							{
								throw new XmlScanException(Error.XmlScanUnkownElementSequence, "PERIODIC-EVENT-TRIGGERING", s.pos);
							}
							bool bScanCommonEndTag;
							element = PERIODIC_EVENT_TRIGGERING.__FromXml(s, out bScanCommonEndTag);
							if (bScanCommonEndTag)
							{
								s.CheckLength(28);
								if (!__MatchTag(s, "</PERIODIC-EVENT-TRIGGERING"))
								{
									s.__UnknownElementByTag("PERIODIC-EVENT-TRIGGERING");
								}
								s.max += 27;
								if (*(((char*) s.base_address) + s.max) == '>')
								{
									s.max += 1;
								}
								else
								{
									s.__Scan1();
								}
							}
						}
						s.element_max -= 1;
					}
					#endregion
					#region SPORADIC-EVENT-TRIGGERING : SPORADIC-EVENT-TRIGGERING
					if (element == null)
					{
						s.element_max += 1;
						s.elements[s.element_max] = "SPORADIC-EVENT-TRIGGERING";
						s.CheckLength(27);
						if (__MatchTag(s, "<SPORADIC-EVENT-TRIGGERING") && s.__IsNameEnd(26))
						{
							s.max += 26;
							if (element != null)
							{
								throw new XmlScanException(Error.XmlScanUnkownElementSequence, "SPORADIC-EVENT-TRIGGERING", s.pos);
							}
							bool bScanCommonEndTag;
							element = SPORADIC_EVENT_TRIGGERING.__FromXml(s, out bScanCommonEndTag);
							if (bScanCommonEndTag)
							{
								s.CheckLength(28);
								if (!__MatchTag(s, "</SPORADIC-EVENT-TRIGGERING"))
								{
									s.__UnknownElementByTag("SPORADIC-EVENT-TRIGGERING");
								}
								s.max += 27;
								if (*(((char*) s.base_address) + s.max) == '>')
								{
									s.max += 1;
								}
								else
								{
									s.__Scan1();
								}
							}
						}
						s.element_max -= 1;
					}
					#endregion
					#region SYNCHRONIZATION-POINT-CONSTRAINT : SYNCHRONIZATION-POINT-CONSTRAINT
					if (element == null)
					{
						s.element_max += 1;
						s.elements[s.element_max] = "SYNCHRONIZATION-POINT-CONSTRAINT";
						s.CheckLength(34);
						if (__MatchTag(s, "<SYNCHRONIZATION-POINT-CONSTRAINT") && s.__IsNameEnd(33))
						{
							s.max += 33;
							if (element != null)
							{
								throw new XmlScanException(Error.XmlScanUnkownElementSequence, "SYNCHRONIZATION-POINT-CONSTRAINT", s.pos);
							}
							bool bScanCommonEndTag;
							element = SYNCHRONIZATION_POINT_CONSTRAINT.__FromXml(s, out bScanCommonEndTag);
							if (bScanCommonEndTag)
							{
								s.CheckLength(35);
								if (!__MatchTag(s, "</SYNCHRONIZATION-POINT-CONSTRAINT"))
								{
									s.__UnknownElementByTag("SYNCHRONIZATION-POINT-CONSTRAINT");
								}
								s.max += 34;
								if (*(((char*) s.base_address) + s.max) == '>')
								{
									s.max += 1;
								}
								else
								{
									s.__Scan1();
								}
							}
						}
						s.element_max -= 1;
					}
					#endregion
					#region SYNCHRONIZATION-TIMING-CONSTRAINT : SYNCHRONIZATION-TIMING-CONSTRAINT
					// This is the last alternative. If it also fails, element stays null and the
					// loop below ends.
					if (element == null)
					{
						s.element_max += 1;
						s.elements[s.element_max] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
						s.CheckLength(35);
						if (__MatchTag(s, "<SYNCHRONIZATION-TIMING-CONSTRAINT") && s.__IsNameEnd(34))
						{
							s.max += 34;
							if (element != null)
							{
								throw new XmlScanException(Error.XmlScanUnkownElementSequence, "SYNCHRONIZATION-TIMING-CONSTRAINT", s.pos);
							}
							bool bScanCommonEndTag;
							element = SYNCHRONIZATION_TIMING_CONSTRAINT.__FromXml(s, out bScanCommonEndTag);
							if (bScanCommonEndTag)
							{
								s.CheckLength(36);
								if (!__MatchTag(s, "</SYNCHRONIZATION-TIMING-CONSTRAINT"))
								{
									s.__UnknownElementByTag("SYNCHRONIZATION-TIMING-CONSTRAINT");
								}
								s.max += 35;
								if (*(((char*) s.base_address) + s.max) == '>')
								{
									s.max += 1;
								}
								else
								{
									s.__Scan1();
								}
							}
						}
						s.element_max -= 1;
					}
					#endregion
					// This reads as (element != null) == false. When no known child tag starts at
					// the cursor, the loop stops and the cursor is left on whatever follows,
					// typically the parent's closing tag.
					if (element != null == false)
					{
						break;
					}
					// The list is created only on the first child, so an element with no children
					// leaves Choice null rather than empty.
					if (result.m_Choice == null)
					{
						result.m_Choice = new List<ARIdentifiable>();
					}
					result.m_Choice.Add(element);
				}
				// Drops spare capacity once parsing is done. For example, three children leave a
				// list whose capacity is set down to three.
				if (result.m_Choice != null)
				{
					result.m_Choice.TrimExcess();
				}
				// Trailing whitespace is skipped on both branches so that the caller finds its
				// closing tag, or the next sibling, at the cursor.
				s.__SkipWhitespace();
			}
			else
			{
				s.__SkipWhitespace();
			}
			// The result may have a null Choice when no children were present or when __Scan2
			// reported that the element had no content.
			return result;
		}

	}
}
