/*
 * Reads and writes three XML wrapper elements, each holding a list of children:
 * SW_COMPONENT_DOCUMENTATION items, CONSISTENCY_NEEDS items, or a mixed list of P_PORT_PROTOTYPE,
 * PR_PORT_PROTOTYPE and R_PORT_PROTOTYPE items stored as ARIdentifiable. Writing goes from ToXml
 * to pairedTags_internal, which emits the start tag, then each non-null child through the child's
 * own ToXml, then the end tag. Reading goes from FromXml, which wraps a string in a scanner, to
 * fromXml, which uses unsafe pointer reads on the scanner's character buffer. It repeatedly
 * matches a child start tag, hands the scanner to the child's fromXml, and then consumes the
 * child's closing tag. All parse state lives in the shared scanner: the MarkDataPos cursor that
 * every step advances, and the MarkDataIdx/MarkString stack, which each method pushes and pops in
 * balanced pairs.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public  partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
	{
		/// <summary>
		/// Stays null until the first child is parsed or a list is assigned, so reading an element
		/// with no children yields null rather than an empty list.
		/// </summary>
		protected List<SW_COMPONENT_DOCUMENTATION> m_SW_COMPONENT_DOCUMENTATION;
		public List<SW_COMPONENT_DOCUMENTATION> SW_COMPONENT_DOCUMENTATION{get{return m_SW_COMPONENT_DOCUMENTATION;} set{m_SW_COMPONENT_DOCUMENTATION=value;}}

		/// <summary>
		/// Does the same work as pairedTags_internal, plus a CR LF after the end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// delegating public ToXml()
			System.Diagnostics.Contracts.Contract.Requires(this != null);
	

			pairedTags_internal(sbXml, sTag);
			sbXml.cAddL('\r', '\n');
		}

		internal void pairedTags_internal(XmlStreamWriter sbXml, string sTag)
		{
			System.Diagnostics.Contracts.Contract.Requires(this != null);

			// Append the starttag of the XML.
			int iLenStaTag = 5 + sTag.Length;
			// Reserves room before the start tag is appended; for sTag
			// "SW-COMPONENT-DOCUMENTATIONS" (27 characters) it requests 32, of which '<', the
			// name, '>', CR and LF use 31.
			sbXml.Require((uint) iLenStaTag);
			sbXml.cAdd('<');
			sbXml.cAdd(sTag);
			sbXml.cAddL('>', '\r', '\n');
			// A null or empty list still produces the start tag, a line break and the end tag.
			if (this.m_SW_COMPONENT_DOCUMENTATION != null)
			{
				foreach (var item in this.m_SW_COMPONENT_DOCUMENTATION)
				{
					// Null entries are skipped, so fewer children than the list's Count can be
					// written.
					if (item != null)
					{
						// The child writes its own start and end tags under the fixed element
						// name.
						item.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATION", "SW-COMPONENT-DOCUMENTATION");
					}
				}
			}// if (this.m_SW_COMPONENT_DOCUMENTATION
	
			// Write the end tag of the XML.
			sbXml.WriteEndTag(sTag);

		}// pairedTags_internal()

		/// <summary>
		/// Builds a scanner over the whole string, passing the root element name, and discards the
		/// out flag; the using block disposes the scanner whether fromXml returns or throws.
		/// </summary>
		public static SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml(string sXml)
		{
			// delegating public FromXml()
			System.Diagnostics.Contracts.Contract.Requires(sXml != null);
			using (XmlScanner xsScanner = new XmlScanner(sXml, "SW-COMPONENT-DOCUMENTATIONS", false))
			{
				bool bScanEndTag;
				return fromXml(xsScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects MarkDataPos just past the element name, as the callers in this file leave it.
		/// The out flag tells the caller whether it must still consume this element's closing tag;
		/// when it is false, no children are read.
		/// </summary>
		internal static unsafe SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS fromXml(XmlScanner xsScanner, out bool bScanEndTag)
		{
			System.Diagnostics.Contracts.Contract.Requires(xsScanner != null);
	
			SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS m_SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS = new SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS();
	
			// Is the end bracket ">" already
			bScanEndTag = true;
			// Fast path: when the start tag closes at once, step over '>'; otherwise
			// ScanEndBracket decides how the tag ends.
			if (xsScanner.Data[xsScanner.MarkDataPos] == (ushort) '>')
			{
				xsScanner.MarkDataPos++;
			}
			else
			{
				bScanEndTag = xsScanner.ScanEndBracket();
			}
	
			// When false, nothing is read and the returned object keeps a null list.
			if (bScanEndTag)
			{
				// Pushes the expected child name on the scanner's mark stack; it is popped after
				// the loop, so the index is back to its entry value on return.
				xsScanner.MarkDataIdx++;
				xsScanner.MarkString[xsScanner.MarkDataIdx] = "SW-COMPONENT-DOCUMENTATION";
				// while loop for more than one SW_COMPONENT_DOCUMENTATION objects
				while (true)
				{
					// Runs before every attempt, including after each parsed child, so the match
					// test always starts at the scanner's advanced position.
					xsScanner.PosInc();
					// 28 = '<' + 26 name characters + '>', the shortest complete child start tag.
					xsScanner.Require((uint) 28); // <SW-COMPONENT-DOCUMENTATION>
					// The first two checks compare single characters, and && skips the wide reads
					// on a mismatch. The six 64-bit reads at offsets 1, 5, …, 21 cover four 16-bit
					// characters each, and the 32-bit read at 25 covers two more: 26 characters in
					// all, each read required to equal its constant.
					// ScanStartBracketWithSpaces(27) then checks how the tag ends after the name.
					if ((xsScanner.Data[xsScanner.MarkDataPos] == (ushort)'<') &&
					    (xsScanner.Data[xsScanner.MarkDataPos+1] == (ushort)'S') &&
					    (UInt64)((*(UInt64*)(xsScanner.Data+xsScanner.MarkDataPos+1)) - 18859016718843987UL) == 0 &&
					    (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+5))) - 22236866762571855UL) == 0 &&
					    (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+9))) - 23644233055666254UL) == 0 &&
					    (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+13))) - 18859162746486829UL) == 0 &&
					    (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+17))) - 21955344541220949UL) == 0 &&
					    (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+21))) - 20548034081390676UL) == 0 &&
					    ((UInt64)((*(UInt32*)(xsScanner.Data+(xsScanner.MarkDataPos+25)))) - 0x004E004FU) == 0U &&
					    xsScanner.ScanStartBracketWithSpaces(27))
					{
						// 27 = '<' + 26 name characters; this leaves the cursor where the child's
						// fromXml expects it.
						xsScanner.MarkDataPos+=27;
						// The list is created lazily on the first match.
						if (m_SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.m_SW_COMPONENT_DOCUMENTATION == null)
						{
							m_SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.m_SW_COMPONENT_DOCUMENTATION = new List<SW_COMPONENT_DOCUMENTATION>();
						}
						bool bCompleteTag;
						// The child's fromXml advances the cursor over its own content; the child
						// is added before its closing tag is checked.
						m_SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.m_SW_COMPONENT_DOCUMENTATION.Add(ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION.fromXml(xsScanner, out bCompleteTag));
						// The closing tag is consumed here only when the child reported that one
						// must follow.
						if (bCompleteTag)
						{
							// Searching for sTag  close tags xml
							xsScanner.Require((uint) 29); // </SW-COMPONENT-DOCUMENTATION>
	
							// Scan closed tag
							if (!(xsScanner.Data[xsScanner.MarkDataPos] == (ushort)'<' &&
							    xsScanner.Data[xsScanner.MarkDataPos+1] == (ushort)'/' &&
							    ((UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+2))) - 18859016718843987UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+6))) - 22236866762571855UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+10))) - 23644233055666254UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+14))) - 18859162746486829UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+18))) - 21955344541220949UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+22))) - 20548034081390676UL) | (UInt64)((((*(UInt32*)(xsScanner.Data+(xsScanner.MarkDataPos+26)))) - 0x004E004FU))) == 0))
							{
								// The differences from the 64-bit and 32-bit reads at offsets 2 to
								// 27 are ORed, so any differing character makes the result nonzero
								// and leads here.
								xsScanner.ScanError_UnexpectedAfterEndTag("SW-COMPONENT-DOCUMENTATION");
							}
							// 28 = "</" + 26 name characters, which puts the cursor on the
							// expected '>'.
							xsScanner.MarkDataPos+=28;
							// No whitespace is allowed between the closing name and '>'.
							if (xsScanner.Data[xsScanner.MarkDataPos] == (ushort) '>')
							{
								xsScanner.MarkDataPos++;
							}
							else
							{
								xsScanner.ScanClosedTag_Expected_ChangeTag_Or_EndBracket_Exception();
							}
						}
					}
					else
					{
						// The first position that is not this child's start tag ends the list, and
						// the cursor stays there for the caller, which reads the parent's closing
						// tag.
						break;
					}
	
				}//while
	
				// Shrinks the list's capacity to its final count once no more children can be
				// added.
				if (m_SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.m_SW_COMPONENT_DOCUMENTATION != null)
				{
					m_SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.m_SW_COMPONENT_DOCUMENTATION.TrimExcess();
				}
				// Balances the push made before the loop.
				xsScanner.MarkDataIdx--;
				// skip space after one element out of a sequence
				xsScanner.PosInc();
			}
			else
			{
				// skip space after one element out of a sequence
				xsScanner.PosInc();
			}
			// Always returns a new object, even when no children were read.
			return m_SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS;
		}// fromXml()
	}// class SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS


	public  partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
	{
		/// <summary>
		/// Null until a CONSISTENCY-NEEDS child is read or a list is assigned.
		/// </summary>
		protected List<CONSISTENCY_NEEDS> m_CONSISTENCY_NEEDS;
		public List<CONSISTENCY_NEEDS> CONSISTENCY_NEEDS{get{return m_CONSISTENCY_NEEDS;} set{m_CONSISTENCY_NEEDS=value;}}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// delegating public ToXml()
			System.Diagnostics.Contracts.Contract.Requires(this != null);
	

			// Adds a CR LF after the element, as the first class does.
			pairedTags_internal(sbXml, sTag);
			sbXml.cAddL('\r', '\n');
		}

		internal void pairedTags_internal(XmlStreamWriter sbXml, string sTag)
		{
			System.Diagnostics.Contracts.Contract.Requires(this != null);

			// Append the starttag of the XML.
			int iLenStaTag = 5 + sTag.Length;
			// For sTag "CONSISTENCY-NEEDSS" (18 characters) this reserves 23.
			sbXml.Require((uint) iLenStaTag);
			sbXml.cAdd('<');
			sbXml.cAdd(sTag);
			sbXml.cAddL('>', '\r', '\n');
			if (this.m_CONSISTENCY_NEEDS != null)
			{
				foreach (var item in this.m_CONSISTENCY_NEEDS)
				{
					if (item != null)
					{
						// Null items were skipped just above.
						item.ToXml(sbXml, "CONSISTENCY-NEEDS", "CONSISTENCY-NEEDS");
					}
				}
			}// if (this.m_CONSISTENCY_NEEDS
	
			// Write the end tag of the XML.
			sbXml.WriteEndTag(sTag);

		}// pairedTags_internal()

		public static SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml(string sXml)
		{
			// delegating public FromXml()
			System.Diagnostics.Contracts.Contract.Requires(sXml != null);
			// The scanner is given the wrapper name "CONSISTENCY-NEEDSS" as its root element.
			using (XmlScanner xsScanner = new XmlScanner(sXml, "CONSISTENCY-NEEDSS", false))
			{
				bool bScanEndTag;
				return fromXml(xsScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Same contract as the first fromXml: entered just past the element name, and the out flag
		/// tells the caller whether a closing tag must follow.
		/// </summary>
		internal static unsafe SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS fromXml(XmlScanner xsScanner, out bool bScanEndTag)
		{
			System.Diagnostics.Contracts.Contract.Requires(xsScanner != null);
	
			SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS m_SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS = new SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS();
	
			// Is the end bracket ">" already
			bScanEndTag = true;
			if (xsScanner.Data[xsScanner.MarkDataPos] == (ushort) '>')
			{
				xsScanner.MarkDataPos++;
			}
			else
			{
				bScanEndTag = xsScanner.ScanEndBracket();
			}
	
			// A false value skips all child parsing, leaving the list null.
			if (bScanEndTag)
			{
				xsScanner.MarkDataIdx++;
				// The pushed name is popped after the loop.
				xsScanner.MarkString[xsScanner.MarkDataIdx] = "CONSISTENCY-NEEDS";
				// while loop for more than one CONSISTENCY_NEEDS objects
				while (true)
				{
					xsScanner.PosInc();
					// 19 = '<' + 17 name characters + '>'.
					xsScanner.Require((uint) 19); // <CONSISTENCY-NEEDS>
					// Four 64-bit reads at offsets 1 to 13 cover 16 characters, and a 16-bit read
					// at 17 covers the 17th; each must equal its constant.
					if ((xsScanner.Data[xsScanner.MarkDataPos] == (ushort)'<') &&
					    (xsScanner.Data[xsScanner.MarkDataPos+1] == (ushort)'C') &&
					    (UInt64)((*(UInt64*)(xsScanner.Data+xsScanner.MarkDataPos+1)) - 23362758079610947UL) == 0 &&
					    (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+5))) - 19422134175727689UL) == 0 &&
					    (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+9))) - 12666756208459854UL) == 0 &&
					    (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+13))) - 19140594773590094UL) == 0 &&
					    ((UInt64)(((UInt16)(*(UInt16*)(xsScanner.Data+(xsScanner.MarkDataPos+17)))) - 0x0053U)) == 0 &&
					    xsScanner.ScanStartBracketWithSpaces(18))
					{
						// 18 = '<' + 17 name characters.
						xsScanner.MarkDataPos+=18;
						if (m_SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.m_CONSISTENCY_NEEDS == null)
						{
							m_SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.m_CONSISTENCY_NEEDS = new List<CONSISTENCY_NEEDS>();
						}
						bool bCompleteTag;
						// The child parser moves the cursor past the child's content.
						m_SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.m_CONSISTENCY_NEEDS.Add(ValreRex.ASLL.CONSISTENCY_NEEDS.fromXml(xsScanner, out bCompleteTag));
						if (bCompleteTag)
						{
							// Searching for sTag  close tags xml
							xsScanner.Require((uint) 20); // </CONSISTENCY-NEEDS>
	
							// Scan closed tag
							if (!(xsScanner.Data[xsScanner.MarkDataPos] == (ushort)'<' &&
							    xsScanner.Data[xsScanner.MarkDataPos+1] == (ushort)'/' &&
							    ((UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+2))) - 23362758079610947UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+6))) - 19422134175727689UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+10))) - 12666756208459854UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+14))) - 19140594773590094UL) | (UInt64)(((UInt16)(*(UInt16*)(xsScanner.Data+(xsScanner.MarkDataPos+18)))) - 0x0053U)) == 0))
							{
								// Reached when the reads at offsets 2 to 18 differ from the
								// constants used for the start tag.
								xsScanner.ScanError_UnexpectedAfterEndTag("CONSISTENCY-NEEDS");
							}
							// 19 = "</" + 17 name characters, leaving the cursor on '>'.
							xsScanner.MarkDataPos+=19;
							if (xsScanner.Data[xsScanner.MarkDataPos] == (ushort) '>')
							{
								xsScanner.MarkDataPos++;
							}
							else
							{
								xsScanner.ScanClosedTag_Expected_ChangeTag_Or_EndBracket_Exception();
							}
						}
					}
					else
					{
						// The loop stops at the first non-matching tag, with the cursor left in
						// place for the caller.
						break;
					}
	
				}//while
	
				if (m_SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.m_CONSISTENCY_NEEDS != null)
				{
					// Capacity is trimmed only when at least one child was read.
					m_SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.m_CONSISTENCY_NEEDS.TrimExcess();
				}
				xsScanner.MarkDataIdx--;
				// skip space after one element out of a sequence
				xsScanner.PosInc();
			}
			else
			{
				// skip space after one element out of a sequence
				xsScanner.PosInc();
			}
			return m_SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS;
		}// fromXml()
	}// class SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS


	public  partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS
	{
		/// <summary>
		/// Holds the three port kinds in document order; at run time each entry is one of the three
		/// types tested in pairedTags_internal.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;
		public List<ARIdentifiable> Choice{get{return m_Choice;} set{m_Choice=value;}}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// delegating public ToXml()
			System.Diagnostics.Contracts.Contract.Requires(this != null);
	

			// Adds a trailing CR LF, as the other classes do.
			pairedTags_internal(sbXml, sTag);
			sbXml.cAddL('\r', '\n');
		}

		internal void pairedTags_internal(XmlStreamWriter sbXml, string sTag)
		{
			System.Diagnostics.Contracts.Contract.Requires(this != null);

			// Append the starttag of the XML.
			int iLenStaTag = 5 + sTag.Length;
			sbXml.Require((uint) iLenStaTag);
			sbXml.cAdd('<');
			sbXml.cAdd(sTag);
			sbXml.cAddL('>', '\r', '\n');
			if (this.m_Choice != null)
			{
				foreach (var item in this.m_Choice)
				{
					// Each item is checked against all three port types in turn, and the element
					// name follows from the matching type. Items of any other type, and nulls,
					// write nothing.
					if (item is P_PORT_PROTOTYPE p_portPrototype)
					{
						p_portPrototype.ToXml(sbXml, "P-PORT-PROTOTYPE", "P-PORT-PROTOTYPE");
					}
					if (item is PR_PORT_PROTOTYPE prPortPrototype)
					{
						prPortPrototype.ToXml(sbXml, "PR-PORT-PROTOTYPE", "PR-PORT-PROTOTYPE");
					}
					if (item is R_PORT_PROTOTYPE r_portPrototype)
					{
						r_portPrototype.ToXml(sbXml, "R-PORT-PROTOTYPE", "R-PORT-PROTOTYPE");
					}
				}
			}// if (this.m_Choice
	
			// Write the end tag of the XML.
			sbXml.WriteEndTag(sTag);

		}// pairedTags_internal()

		public static SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS FromXml(string sXml)
		{
			// delegating public FromXml()
			System.Diagnostics.Contracts.Contract.Requires(sXml != null);
			// "PORTS" is passed to the scanner as the root element name.
			using (XmlScanner xsScanner = new XmlScanner(sXml, "PORTS", false))
			{
				bool bScanEndTag;
				return fromXml(xsScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Each loop pass tries the three alternatives in order P, PR, R and stops at the first
		/// whose start tag matches; a pass where none matches ends the list.
		/// </summary>
		internal static unsafe SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS fromXml(XmlScanner xsScanner, out bool bScanEndTag)
		{
			System.Diagnostics.Contracts.Contract.Requires(xsScanner != null);
	
			SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS m_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS = new SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS();
	
			// Is the end bracket ">" already
			bScanEndTag = true;
			if (xsScanner.Data[xsScanner.MarkDataPos] == (ushort) '>')
			{
				xsScanner.MarkDataPos++;
			}
			else
			{
				bScanEndTag = xsScanner.ScanEndBracket();
			}
	
			// When false, no alternatives are tried and the list stays null.
			if (bScanEndTag)
			{
				// while loop for more than one PORTS
				while (true)
				{
					xsScanner.PosInc();

					// XML choice
					ARIdentifiable item_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS = null;
					// Each alternative pushes its own name and pops it again, so the stack depth
					// is the same after every pass.
					xsScanner.MarkDataIdx++;
					xsScanner.MarkString[xsScanner.MarkDataIdx] = "P-PORT-PROTOTYPE";
	
					// 18 = '<' + 16 name characters + '>'.
					xsScanner.Require((uint) 18);//18 <P-PORT-PROTOTYPE>
					// Four 64-bit reads at offsets 1 to 13 cover 16 characters; their differences
					// from the constants are ORed and must be zero.
					if (xsScanner.Data[xsScanner.MarkDataPos] == (ushort)'<' &&
					    xsScanner.Data[xsScanner.MarkDataPos+1] == (ushort)'P' &&
					    ((UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+1))) - 22236866760474704UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+5))) - 22518191415885906UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+9))) - 22236883942572114UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+13))) - 19422116996251732UL)) == 0U &&
					    xsScanner.ScanStartBracketWithSpaces(17))
					{
						// 17 = '<' + 16 name characters.
						xsScanner.MarkDataPos+=17;
						if (item_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS != null)
						{
							throw new XmlScanException(Error.Choice, "P-PORT-PROTOTYPE", xsScanner.LineNumber);
						}
						bool bCompleteTag;
						// A successful parse sets the item, which makes the next two alternatives
						// skip.
						item_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS = P_PORT_PROTOTYPE.fromXml(xsScanner, out bCompleteTag);
						if (bCompleteTag)
						{
							// Searching for sTag  close tags xml
							xsScanner.Require((uint) 19);

							// 19 = "</" + 16 name characters + '>', matched by reads at offsets 2
							// to 17.
							if (!(xsScanner.Data[xsScanner.MarkDataPos] == (ushort)'<' &&
							    xsScanner.Data[xsScanner.MarkDataPos+1] == (ushort)'/' &&
							    ((UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+2))) - 22236866760474704UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+6))) - 22518191415885906UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+10))) - 22236883942572114UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+14))) - 19422116996251732UL)) == 0U))
							{
								xsScanner.ScanError_UnexpectedAfterEndTag("P-PORT-PROTOTYPE");
							}
							// 18 = "</" + 16 name characters, leaving the cursor on '>'.
							xsScanner.MarkDataPos+=18;
							if (xsScanner.Data[xsScanner.MarkDataPos] == (ushort) '>')
							{
								xsScanner.MarkDataPos++;
							}
							else
							{
								xsScanner.ScanClosedTag_Expected_ChangeTag_Or_EndBracket_Exception();
							}
						}
					}
					// Pops the mark whether or not the P alternative matched.
					xsScanner.MarkDataIdx--;
					// The PR tag is tried only when the P tag did not match at this position.
					if (item_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS == null)
					{
						xsScanner.MarkDataIdx++;
						xsScanner.MarkString[xsScanner.MarkDataIdx] = "PR-PORT-PROTOTYPE";
		
						// 19 = '<' + 17 name characters + '>'.
						xsScanner.Require((uint) 19);//19 <PR-PORT-PROTOTYPE>
						// Like the P test, but with four 64-bit reads plus a 16-bit read at offset
						// 17, which covers 17 characters.
						if (xsScanner.Data[xsScanner.MarkDataPos] == (ushort)'<' &&
						    xsScanner.Data[xsScanner.MarkDataPos+1] == (ushort)'P' &&
						    ((UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+1))) - 22518191415754832UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+5))) - 12666734734606415UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+9))) - 23644237351485520UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+13))) - 22518380394446927UL) | (UInt64)((((UInt16)(*(UInt16*)(xsScanner.Data+(xsScanner.MarkDataPos+17)))) - 0x0045U))) == 0U &&
						    xsScanner.ScanStartBracketWithSpaces(18))
						{
							// 18 = '<' + 17 name characters.
							xsScanner.MarkDataPos+=18;
							if (item_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS != null)
							{
								throw new XmlScanException(Error.Choice, "PR-PORT-PROTOTYPE", xsScanner.LineNumber);
							}
							bool bCompleteTag;
							item_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS = PR_PORT_PROTOTYPE.fromXml(xsScanner, out bCompleteTag);
							if (bCompleteTag)
							{
								// Searching for sTag  close tags xml
								xsScanner.Require((uint) 20);

								// 20 = "</" + 17 name characters + '>'.
								if (!(xsScanner.Data[xsScanner.MarkDataPos] == (ushort)'<' &&
								    xsScanner.Data[xsScanner.MarkDataPos+1] == (ushort)'/' &&
								    ((UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+2))) - 22518191415754832UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+6))) - 12666734734606415UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+10))) - 23644237351485520UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+14))) - 22518380394446927UL) | (UInt64)((((UInt16)(*(UInt16*)(xsScanner.Data+(xsScanner.MarkDataPos+18)))) - 0x0045U))) == 0U))
								{
									xsScanner.ScanError_UnexpectedAfterEndTag("PR-PORT-PROTOTYPE");
								}
								// 19 = "</" + 17 name characters.
								xsScanner.MarkDataPos+=19;
								if (xsScanner.Data[xsScanner.MarkDataPos] == (ushort) '>')
								{
									xsScanner.MarkDataPos++;
								}
								else
								{
									xsScanner.ScanClosedTag_Expected_ChangeTag_Or_EndBracket_Exception();
								}
							}
						}
						xsScanner.MarkDataIdx--;
					}
					// Reached only when neither P nor PR matched at this position.
					if (item_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS == null)
					{
						xsScanner.MarkDataIdx++;
						xsScanner.MarkString[xsScanner.MarkDataIdx] = "R-PORT-PROTOTYPE";
		
						// 18 = '<' + 16 name characters + '>'; the read layout matches the P test,
						// with different constants.
						xsScanner.Require((uint) 18);//18 <R-PORT-PROTOTYPE>
						if (xsScanner.Data[xsScanner.MarkDataPos] == (ushort)'<' &&
						    xsScanner.Data[xsScanner.MarkDataPos+1] == (ushort)'R' &&
						    ((UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+1))) - 22236866760474706UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+5))) - 22518191415885906UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+9))) - 22236883942572114UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+13))) - 19422116996251732UL)) == 0U &&
						    xsScanner.ScanStartBracketWithSpaces(17))
						{
							// 17 = '<' + 16 name characters.
							xsScanner.MarkDataPos+=17;
							if (item_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS != null)
							{
								throw new XmlScanException(Error.Choice, "R-PORT-PROTOTYPE", xsScanner.LineNumber);
							}
							bool bCompleteTag;
							item_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS = R_PORT_PROTOTYPE.fromXml(xsScanner, out bCompleteTag);
							if (bCompleteTag)
							{
								// Searching for sTag  close tags xml
								xsScanner.Require((uint) 19);

								// 19 = "</" + 16 name characters + '>'.
								if (!(xsScanner.Data[xsScanner.MarkDataPos] == (ushort)'<' &&
								    xsScanner.Data[xsScanner.MarkDataPos+1] == (ushort)'/' &&
								    ((UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+2))) - 22236866760474706UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+6))) - 22518191415885906UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+10))) - 22236883942572114UL) | (UInt64)((*(UInt64*)(xsScanner.Data+(xsScanner.MarkDataPos+14))) - 19422116996251732UL)) == 0U))
								{
									xsScanner.ScanError_UnexpectedAfterEndTag("R-PORT-PROTOTYPE");
								}
								// 18 = "</" + 16 name characters, leaving the cursor on '>'.
								xsScanner.MarkDataPos+=18;
								if (xsScanner.Data[xsScanner.MarkDataPos] == (ushort) '>')
								{
									xsScanner.MarkDataPos++;
								}
								else
								{
									xsScanner.ScanClosedTag_Expected_ChangeTag_Or_EndBracket_Exception();
								}
							}
						}
						xsScanner.MarkDataIdx--;
					}
					// None of the three tags matched, so the port list ends here and the cursor is
					// left for the caller.
					if (item_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS == null)
					{
						break;
					}

					// The list is created lazily on the first item.
					if (m_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS.m_Choice == null)
					{
						m_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS.m_Choice = new List<ARIdentifiable>();
					}
					// Items are appended in the order they appear, whatever their kind.
					m_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS.m_Choice.Add(item_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS);
	
				}//while
	
				if (m_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS.m_Choice != null)
				{
					m_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS.m_Choice.TrimExcess();
				}
				// skip space after one element out of a sequence
				xsScanner.PosInc();
			}
			else
			{
				// skip space after one element out of a sequence
				xsScanner.PosInc();
			}
			// Never null; the Choice list is null when no port was read.
			return m_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS;
		}// fromXml()
	}// class SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS
}// namespace ValreRex.ASLL
