/*
 * Reads and writes the XML form of an ordered list of timing-description children, where each
 * child is one of 22 element kinds held as an ARIdentifiable. Writing goes from ToXml to
 * ToXmlSlave, which frames the children in an opening and closing tag and hands each list item to
 * its own type's ToXml, chosen by a runtime type test. Reading goes from FromXml(string), which
 * opens a scanner on a TIMING-DESCRIPTIONS root, to the internal FromXml overload. That overload
 * loops over the content, tries the alternative child tags in a fixed order, delegates each body
 * to the child's FromXmlSlave, consumes the child's closing tag, and appends the result to
 * m_Choice until no alternative matches. All reading steps share the scanner's m_uPosition cursor
 * over a UTF-16 character buffer, and every PushScan is paired with a PopScan.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_TIMINGTIMING_DESCRIPTIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region  BSW_MODULE_TIMING.TIMING_DESCRIPTIONS  -  (0 .. *)
	public partial class BSW_MODULE_TIMINGTIMING_DESCRIPTIONS
	{
		/// <summary>
		/// Children in document order. Null stands for "no children": FromXml creates the list only
		/// when the first child is found, and ToXmlSlave skips the loop entirely when the field is
		/// null.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;
		/// <summary>
		/// Gets or sets the value of TIMING_DESCRIPTIONS.Choice, a reference to a mutable object type.
		/// </summary>
		public List<ARIdentifiable> Choice
		{
			// Returns the stored list itself, so changes a caller makes through it are seen by
			// later ToXml calls.
			get
			{
				return m_Choice;
			}
			// Stores the given reference as is, with no copy. Null is accepted and makes
			// ToXmlSlave write an element with no children.
			set
			{
				m_Choice = value;
			}
		}

		/// <summary>
		/// Public writing entry. ToXmlSlave ends on the closing tag without a line break, and this
		/// wrapper adds CR LF after it. For example, sTag "TIMING-DESCRIPTIONS" with a null list
		/// gives "&lt;TIMING-DESCRIPTIONS&gt;", CR LF, "&lt;/TIMING-DESCRIPTIONS&gt;", CR LF.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// Writes the whole element, children included, before the trailing line break below.
			ToXmlSlave(sbXml, sTag);
			sbXml.Append('\r','\n');
		}

		/// <summary>
		/// Writes the opening tag, then each list item through its own ToXml, then the closing tag.
		/// The tag name comes from the caller, so the same content can be written under any element
		/// name.
		/// </summary>
		internal void ToXmlSlave(XmlStreamWriter sbXml, string sTag)
		{
			// opening element
			uint uLength = (uint)(5 + sTag.Length);
			// Reserves 5 + sTag.Length characters ahead of the opening tag. For sTag
			// "TIMING-DESCRIPTIONS" (19 characters) that is 24, while the opening tag itself takes
			// 1 + 19 + 3 = 23 characters.
			sbXml.ReserveCapacity(uLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The line break after '>' puts the first child, or the closing tag when there are
			// none, on a new line.
			sbXml.Append('>','\r','\n');

			// child branches
			if (m_Choice != null)
			{
				// TIMING-DESCRIPTIONS.Choice
				foreach (ARIdentifiable arIdf in m_Choice)
				{
					// Each item runs through a chain of 22 independent 'as' tests, one per allowed
					// child type, with no else between them. An item whose runtime type matches
					// none of them produces no output at all.
					TD_EVENT_BSW_INTERNAL_BEHAVIOR dtVal = arIdf as TD_EVENT_BSW_INTERNAL_BEHAVIOR;
					if (dtVal != null)
						dtVal.ToXml(sbXml, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", "TD-EVENT-BSW-INTERNAL-BEHAVIOR");
					// Both string arguments passed to the child's ToXml are the same tag text,
					// which is the text the matching FromXml block scans for.
					TD_EVENT_BSW_MODE_DECLARATION etVal = arIdf as TD_EVENT_BSW_MODE_DECLARATION;
					if (etVal != null)
						etVal.ToXml(sbXml, "TD-EVENT-BSW-MODE-DECLARATION", "TD-EVENT-BSW-MODE-DECLARATION");
					TD_EVENT_BSW_MODULE ftVal = arIdf as TD_EVENT_BSW_MODULE;
					if (ftVal != null)
						ftVal.ToXml(sbXml, "TD-EVENT-BSW-MODULE", "TD-EVENT-BSW-MODULE");
					TD_EVENT_COMPLEX gtVal = arIdf as TD_EVENT_COMPLEX;
					if (gtVal != null)
						gtVal.ToXml(sbXml, "TD-EVENT-COMPLEX", "TD-EVENT-COMPLEX");
					TD_EVENT_FR_CLUSTER_CYCLE_START htVal = arIdf as TD_EVENT_FR_CLUSTER_CYCLE_START;
					if (htVal != null)
						htVal.ToXml(sbXml, "TD-EVENT-FR-CLUSTER-CYCLE-START", "TD-EVENT-FR-CLUSTER-CYCLE-START");
					TD_EVENT_FRAME itVal = arIdf as TD_EVENT_FRAME;
					if (itVal != null)
						itVal.ToXml(sbXml, "TD-EVENT-FRAME", "TD-EVENT-FRAME");
					TD_EVENT_FRAME_ETHERNET jtVal = arIdf as TD_EVENT_FRAME_ETHERNET;
					if (jtVal != null)
						jtVal.ToXml(sbXml, "TD-EVENT-FRAME-ETHERNET", "TD-EVENT-FRAME-ETHERNET");
					// The tag written here, TD-EVENT-I-PDU, is the name FromXml tests with
					// PushScan("TD-EVENT-I-PDU"), so the output reads back into a TD_EVENT_I_PDU.
					TD_EVENT_I_PDU ktVal = arIdf as TD_EVENT_I_PDU;
					if (ktVal != null)
						ktVal.ToXml(sbXml, "TD-EVENT-I-PDU", "TD-EVENT-I-PDU");
					TD_EVENT_I_SIGNAL ltVal = arIdf as TD_EVENT_I_SIGNAL;
					if (ltVal != null)
						ltVal.ToXml(sbXml, "TD-EVENT-I-SIGNAL", "TD-EVENT-I-SIGNAL");
					TD_EVENT_MODE_DECLARATION mtVal = arIdf as TD_EVENT_MODE_DECLARATION;
					if (mtVal != null)
						mtVal.ToXml(sbXml, "TD-EVENT-MODE-DECLARATION", "TD-EVENT-MODE-DECLARATION");
					TD_EVENT_OPERATION ntVal = arIdf as TD_EVENT_OPERATION;
					if (ntVal != null)
						ntVal.ToXml(sbXml, "TD-EVENT-OPERATION", "TD-EVENT-OPERATION");
					TD_EVENT_SERVICE_INSTANCE_DISCOVERY otVal = arIdf as TD_EVENT_SERVICE_INSTANCE_DISCOVERY;
					if (otVal != null)
						otVal.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", "TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
					TD_EVENT_SERVICE_INSTANCE_EVENT ptVal = arIdf as TD_EVENT_SERVICE_INSTANCE_EVENT;
					if (ptVal != null)
						ptVal.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-EVENT", "TD-EVENT-SERVICE-INSTANCE-EVENT");
					TD_EVENT_SERVICE_INSTANCE_FIELD qtVal = arIdf as TD_EVENT_SERVICE_INSTANCE_FIELD;
					if (qtVal != null)
						qtVal.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-FIELD", "TD-EVENT-SERVICE-INSTANCE-FIELD");
					TD_EVENT_SERVICE_INSTANCE_METHOD rtVal = arIdf as TD_EVENT_SERVICE_INSTANCE_METHOD;
					if (rtVal != null)
						rtVal.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-METHOD", "TD-EVENT-SERVICE-INSTANCE-METHOD");
					TD_EVENT_SWC_INTERNAL_BEHAVIOR stVal = arIdf as TD_EVENT_SWC_INTERNAL_BEHAVIOR;
					if (stVal != null)
						stVal.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", "TD-EVENT-SWC-INTERNAL-BEHAVIOR");
					TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE ttVal = arIdf as TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE;
					if (ttVal != null)
						ttVal.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
					TD_EVENT_TRIGGER utVal = arIdf as TD_EVENT_TRIGGER;
					if (utVal != null)
						utVal.ToXml(sbXml, "TD-EVENT-TRIGGER", "TD-EVENT-TRIGGER");
					TD_EVENT_TT_CAN_CYCLE_START vtVal = arIdf as TD_EVENT_TT_CAN_CYCLE_START;
					if (vtVal != null)
						vtVal.ToXml(sbXml, "TD-EVENT-TT-CAN-CYCLE-START", "TD-EVENT-TT-CAN-CYCLE-START");
					TD_EVENT_VARIABLE_DATA_PROTOTYPE wtVal = arIdf as TD_EVENT_VARIABLE_DATA_PROTOTYPE;
					if (wtVal != null)
						wtVal.ToXml(sbXml, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", "TD-EVENT-VARIABLE-DATA-PROTOTYPE");
					TD_EVENT_VFB_REFERENCE xtVal = arIdf as TD_EVENT_VFB_REFERENCE;
					if (xtVal != null)
						xtVal.ToXml(sbXml, "TD-EVENT-VFB-REFERENCE", "TD-EVENT-VFB-REFERENCE");
					// TIMING_DESCRIPTION_EVENT_CHAIN is the only child kind whose tag does not
					// start with TD-EVENT.
					TIMING_DESCRIPTION_EVENT_CHAIN ytVal = arIdf as TIMING_DESCRIPTION_EVENT_CHAIN;
					if (ytVal != null)
						ytVal.ToXml(sbXml, "TIMING-DESCRIPTION-EVENT-CHAIN", "TIMING-DESCRIPTION-EVENT-CHAIN");
				} // foreach Choice
			}

			// closing element
			sbXml.Append('<','/');
			// The closing tag uses the same sTag as the opening one. No line break follows; the
			// public ToXml adds one.
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		/// <summary>
		/// Parses a complete XML string whose root must be TIMING-DESCRIPTIONS, because that name
		/// is fixed in the scanner constructor below. Text written by ToXml under any other sTag
		/// does not match this root.
		/// </summary>
		public static BSW_MODULE_TIMINGTIMING_DESCRIPTIONS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The using block disposes the scanner both on a normal return and when parsing
			// throws.
			using (XmlScanner xmlScan = new XmlScanner(sXml,"TIMING-DESCRIPTIONS",false))
			{
				bool bScanEndTag;
				// The out flag is not used here; only the parsed object is returned.
				BSW_MODULE_TIMINGTIMING_DESCRIPTIONS bsw_module_timingtiming_descriptions = FromXml(xmlScan, out bScanEndTag);
				return bsw_module_timingtiming_descriptions;
			}
		}

		/// <summary>
		/// Internal parser shared with enclosing parsers. It expects m_uPosition to sit on the
		/// character right after the root element's name, because the first test reads that
		/// character for '&gt;'. It returns with the cursor past the last child and any whitespace
		/// after it, and it never consumes the root's closing tag.
		/// </summary>
		internal unsafe static BSW_MODULE_TIMINGTIMING_DESCRIPTIONS FromXml(XmlScanner xmlScan, out bool bScanEndTag)
		{
			// A fresh object whose m_Choice starts null, so an element with no children comes back
			// with a null list, not an empty one.
			BSW_MODULE_TIMINGTIMING_DESCRIPTIONS bsw_module_timingtiming_descriptions = new BSW_MODULE_TIMINGTIMING_DESCRIPTIONS();
			// Stays true when the opening tag ends directly with '>'. Otherwise the result of
			// TestAnyContent replaces it and is passed out to the caller.
			bScanEndTag = true;

			// Compare element tag '>'
			if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition * 2)) == '>')
			{
				// Consumes the '>' that ends the opening tag, so the loop starts on the content.
				xmlScan.m_uPosition++;
			} // if tag '>'
			else
			{
				// Any character other than '>' after the name is handed to TestAnyContent, whose
				// answer decides whether the child loop runs at all.
				bScanEndTag = xmlScan.TestAnyContent();
			}

			// When this is false, no children are read and the object is returned with a null
			// list.
			if (bScanEndTag)
			{
				// alternative: loop to process occurrences A,B,A,B,A,B
				while(true)
				{
					// skip white spaces
					xmlScan.ScanWhiteSpace();

					// Reset on each pass. It stays null if no alternative matches, which ends the
					// loop below.
					ARIdentifiable element = null;
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-BSW-INTERNAL-BEHAVIOR
					xmlScan.PushScan("TD-EVENT-BSW-INTERNAL-BEHAVIOR");
					// The opening test reads from the cursor. It checks for '<' at offset 0 and
					// does a quick check for 'W' at offset 12. Seven 4-character long reads from
					// offset 1 and a 2-character read at offset 29 then cover the 30-character
					// name. Each read's difference from a packed constant is OR'ed, so the total
					// is zero only when every chunk matches, and xmlScan.Compare(31) must also
					// succeed. The capacity of 32 is '<', 30 name characters and one more
					// character.
					xmlScan.EnsureCapacity(32);
					/* TD_EVENT_BSW_INTERNAL_BEHAVIOR Compare '<TD-EVENT-BSW-INTERNAL-BEHAVIOR'  '>'*/
                    if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='W' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 24488679460438061L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 23644233055928365L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 18296208499015749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 19422056863825996L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 25)*2) ) - 20548042671325256L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 29)*2) )) - 5374031)))==0 && /* TD_EVENT_BSW_INTERNAL_BEHAVIOR Compare 'TD-EVENT-BSW-INTERNAL-BEHAVIOR'*/xmlScan.Compare(31)))
					{
						// Skips '<' plus the 30-character name, 31 characters in total, so the
						// child parser starts on whatever follows the name.
						xmlScan.m_uPosition += 31;
						if (element != null)
						{
							#region  xmlscan error: n_greater_one, found more than 1
							throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-BSW-INTERNAL-BEHAVIOR",xmlScan.m_sXml);
							#endregion  xmlscan error: n_greater_one, found more than 1
						}
						bool bChoiceEnd;
						// The child parser continues from just after the tag name. Through
						// bChoiceEnd it reports whether a separate closing tag follows that this
						// method must consume. The returned object becomes this pass's single
						// choice result.
						element = TD_EVENT_BSW_INTERNAL_BEHAVIOR.FromXmlSlave(xmlScan, out bChoiceEnd);
						// When bChoiceEnd is false, nothing more is read here for this child.
						if (bChoiceEnd)
						{
							// The closing check reads a 2-character unit at offset 0, the same
							// seven long reads shifted to start at offset 2, and the last
							// 2-character read at offset 30. No Compare call follows, so these
							// packed reads alone decide. The capacity of 33 is those 32 characters
							// plus one.
							xmlScan.EnsureCapacity(33);
							/* TD_EVENT_BSW_INTERNAL_BEHAVIOR Compare '<TD-EVENT-BSW-INTERNAL-BEHAVIOR' '>' */
							if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 24488679460438061L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 23644233055928365L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 18296208499015749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 19422056863825996L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 26)*2) ) - 20548042671325256L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 30)*2) )) - 5374031)))!=0)
							{
								#region  xmlscan error: startend tag
								// Reached when any chunk of the closing text differs. TagMismatch
								// receives the name that was expected.
								xmlScan.TagMismatch("TD-EVENT-BSW-INTERNAL-BEHAVIOR");
								#endregion  xmlscan error: startend tag
							} // if tag '<TD-EVENT-BSW-INTERNAL-BEHAVIOR' '>'
							// Moves over the 2 leading characters and the 30-character name, 32
							// characters in total, onto the character after the name.
							xmlScan.m_uPosition += 32;
							// A '>' directly after the name ends the closing tag and is consumed.
							// Any other character is left for AttributeOrTagEnd.
							if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
							{
								xmlScan.m_uPosition++;
							} // if tag '>'
							else
							{
								// Handles every ending of this closing tag other than an immediate
								// '>'.
								xmlScan.AttributeOrTagEnd();
							}
						} // if element new object
					} // if match element
					// Pops the entry pushed for this name whether or not the tag matched, which
					// keeps PushScan and PopScan balanced for each attempt.
					xmlScan.PopScan();
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-BSW-MODE-DECLARATION
					if (element == null)
					{
						// Each later alternative runs only while element is still null. The first
						// name that matches, in this fixed order, wins, and at most one child is
						// read per loop pass.
						xmlScan.PushScan("TD-EVENT-BSW-MODE-DECLARATION");
						// The capacity of 31 covers '<', the 29-character name and one more
						// character. After the quick 'W' check at offset 12, seven long reads from
						// offset 1 cover 28 name characters and a single-character read at offset
						// 29 covers the last one; Compare(30) is also required.
						xmlScan.EnsureCapacity(31);
						/* TD_EVENT_BSW_MODE_DECLARATION Compare '<TD-EVENT-BSW-MODE-DECLARATION'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='W' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 24488679460438061L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 19140637723787309L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 19422065453760581L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 23081227268128835L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 25)*2) ) - 22236836698259521L ) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+29) * 2)) - 78)))==0 && /* TD_EVENT_BSW_MODE_DECLARATION Compare 'TD-EVENT-BSW-MODE-DECLARATION'*/xmlScan.Compare(30)))
						{
							// '<' plus 29 characters: the cursor moves by 30.
							xmlScan.m_uPosition += 30;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-BSW-MODE-DECLARATION",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as a TD_EVENT_BSW_MODE_DECLARATION. Storing it in
							// element also skips every later alternative in this pass.
							element = TD_EVENT_BSW_MODE_DECLARATION.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// The closing check spans 2 leading characters and the
								// 29-character name. The single-character tail read sits at offset
								// 30, and the capacity of 32 adds one more character.
								xmlScan.EnsureCapacity(32);
								/* TD_EVENT_BSW_MODE_DECLARATION Compare '<TD-EVENT-BSW-MODE-DECLARATION' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 24488679460438061L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 19140637723787309L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 19422065453760581L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 23081227268128835L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 26)*2) ) - 22236836698259521L ) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+30) * 2)) - 78)))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-BSW-MODE-DECLARATION");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-BSW-MODE-DECLARATION' '>'
								// Consumes 2 + 29 = 31 characters before testing for '>'.
								xmlScan.m_uPosition += 31;
								// An immediate '>' finishes the closing tag.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Any other character after the closing name goes to the
									// scanner's general handler.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Pops this attempt's scan entry, so the next alternative starts from a
						// balanced stack.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-BSW-MODULE
					if (element == null)
					{
						// This name shares its first 12 characters with the two TD-EVENT-BSW names
						// before it, including the 'W' the quick check looks for. Only the reads
						// further in tell the three apart.
						xmlScan.PushScan("TD-EVENT-BSW-MODULE");
						// The capacity of 21 is '<' + 19 + 1. The 19-character name splits into
						// four long reads at offsets 1 to 16, a 2-character read at offset 17 and
						// a 1-character read at offset 19, and Compare(20) must also pass.
						xmlScan.EnsureCapacity(21);
						/* TD_EVENT_BSW_MODULE Compare '<TD-EVENT-BSW-MODULE'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='W' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 24488679460438061L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 19140637723787309L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) )) - 4980821)) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+19) * 2)) - 69)))==0 && /* TD_EVENT_BSW_MODULE Compare 'TD-EVENT-BSW-MODULE'*/xmlScan.Compare(20)))
						{
							// Skips '<' and the 19-character name: 20 characters.
							xmlScan.m_uPosition += 20;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-BSW-MODULE",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Only reached when neither earlier BSW alternative produced an
							// element in this pass.
							element = TD_EVENT_BSW_MODULE.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing reads shift by one position: longs from offset 2, the
								// 2-character read at 18 and the single character at 20. The
								// capacity is 22.
								xmlScan.EnsureCapacity(22);
								/* TD_EVENT_BSW_MODULE Compare '<TD-EVENT-BSW-MODULE' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 24488679460438061L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 19140637723787309L ) | ((long)(uint)(*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) )) - 4980821) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+20) * 2)) - 69)))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-BSW-MODULE");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-BSW-MODULE' '>'
								// 2 + 19 = 21 characters, which leaves the cursor on the character
								// after the name.
								xmlScan.m_uPosition += 21;
								// Consumes the '>' when it comes right after the name.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-COMPLEX
					if (element == null)
					{
						xmlScan.PushScan("TD-EVENT-COMPLEX");
						// The capacity of 18 is '<' + 16 + 1. Four long reads at offsets 1, 5, 9
						// and 13 cover all 16 name characters, so no shorter tail read is needed.
						// The quick check expects 'M' at offset 12, and Compare(17) must also
						// pass.
						xmlScan.EnsureCapacity(18);
						/* TD_EVENT_COMPLEX Compare '<TD-EVENT-COMPLEX'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='M' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 21673912513527853L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 24770094308261968L ))==0 && /* TD_EVENT_COMPLEX Compare 'TD-EVENT-COMPLEX'*/xmlScan.Compare(17)))
						{
							// Skips '<' and 16 characters: 17 in total.
							xmlScan.m_uPosition += 17;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-COMPLEX",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Hands the body to TD_EVENT_COMPLEX, which leaves the cursor after
							// its content when bChoiceEnd is true.
							element = TD_EVENT_COMPLEX.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing long reads start at offsets 2, 6, 10 and 14 after the
								// 2-character unit at offset 0. The capacity is 19.
								xmlScan.EnsureCapacity(19);
								/* TD_EVENT_COMPLEX Compare '<TD-EVENT-COMPLEX' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 21673912513527853L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 24770094308261968L ))!=0)
								{
									#region  xmlscan error: startend tag
									// Raised when the closing text after this child does not match
									// TD-EVENT-COMPLEX.
									xmlScan.TagMismatch("TD-EVENT-COMPLEX");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-COMPLEX' '>'
								// 2 + 16 = 18 characters consumed.
								xmlScan.m_uPosition += 18;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-FR-CLUSTER-CYCLE-START
					if (element == null)
					{
						// Like TD-EVENT-TT-CAN-CYCLE-START, this name has '-' at offset 12 of the
						// tag text, so the quick check lets both through and the long reads
						// separate them.
						xmlScan.PushScan("TD-EVENT-FR-CLUSTER-CYCLE-START");
						// The capacity of 33 is '<' + 31 + 1. Seven long reads from offset 1 cover
						// 28 characters, a 2-character read at offset 29 and a 1-character read at
						// offset 31 cover the remaining 3, and Compare(32) is required.
						xmlScan.EnsureCapacity(33);
						/* TD_EVENT_FR_CLUSTER_CYCLE_START Compare '<TD-EVENT-FR-CLUSTER-CYCLE-START'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='-' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 12666726143885357L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 23362788144185411L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 12666726143819860L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 21392385998651459L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 25)*2) ) - 23644254528929861L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 29)*2) )) - 5374017)) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+31) * 2)) - 84)))==0 && /* TD_EVENT_FR_CLUSTER_CYCLE_START Compare 'TD-EVENT-FR-CLUSTER-CYCLE-START'*/xmlScan.Compare(32)))
						{
							// Skips '<' and the 31-character name: 32.
							xmlScan.m_uPosition += 32;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-FR-CLUSTER-CYCLE-START",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_FR_CLUSTER_CYCLE_START. The result also
							// blocks all later alternatives in this pass.
							element = TD_EVENT_FR_CLUSTER_CYCLE_START.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check: 2-character unit at offset 0, longs from offset
								// 2, 2-character read at 30 and single character at 32. The
								// capacity is 34.
								xmlScan.EnsureCapacity(34);
								/* TD_EVENT_FR_CLUSTER_CYCLE_START Compare '<TD-EVENT-FR-CLUSTER-CYCLE-START' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 12666726143885357L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 23362788144185411L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 12666726143819860L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 21392385998651459L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 26)*2) ) - 23644254528929861L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 30)*2) )) - 5374017)) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+32) * 2)) - 84)))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-FR-CLUSTER-CYCLE-START");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-FR-CLUSTER-CYCLE-START' '>'
								// 2 + 31 = 33 characters consumed.
								xmlScan.m_uPosition += 33;
								// Consumes the '>' that follows the closing name directly.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-FRAME
					if (element == null)
					{
						// The tag text '<TD-EVENT-FRAME' is also the start of
						// '<TD-EVENT-FRAME-ETHERNET', and this block is tried first. The packed
						// reads cover only the shorter name, so telling the two apart rests on
						// Compare(15).
						xmlScan.PushScan("TD-EVENT-FRAME");
						// The capacity of 16 is '<' + 14 + 1. Three long reads from offset 1 cover
						// 12 characters and a 2-character read at offset 13 covers the last two.
						// The quick check expects 'A' at offset 12.
						xmlScan.EnsureCapacity(16);
						/* TD_EVENT_FRAME Compare '<TD-EVENT-FRAME'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='A' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 18296225678098477L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) )) - 4522061)))==0 && /* TD_EVENT_FRAME Compare 'TD-EVENT-FRAME'*/xmlScan.Compare(15)))
						{
							// Skips '<' and 14 characters: 15.
							xmlScan.m_uPosition += 15;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-FRAME",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_FRAME.
							element = TD_EVENT_FRAME.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 14 characters, with the 2-character tail
								// read at offset 14. The capacity is 17.
								xmlScan.EnsureCapacity(17);
								/* TD_EVENT_FRAME Compare '<TD-EVENT-FRAME' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 18296225678098477L ) | ((long)(uint)(*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) )) - 4522061))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-FRAME");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-FRAME' '>'
								// 2 + 14 = 16 characters consumed.
								xmlScan.m_uPosition += 16;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan before the FRAME-ETHERNET attempt.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-FRAME-ETHERNET
					if (element == null)
					{
						// Reached only when the TD-EVENT-FRAME block and all before it left
						// element null.
						xmlScan.PushScan("TD-EVENT-FRAME-ETHERNET");
						// The capacity of 25 is '<' + 23 + 1. Five long reads cover offsets 1 to
						// 20, a 2-character read sits at 21 and a 1-character read at 23, and
						// Compare(24) must also pass.
						xmlScan.EnsureCapacity(25);
						/* TD_EVENT_FRAME_ETHERNET Compare '<TD-EVENT-FRAME-ETHERNET'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='A' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 18296225678098477L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 19421966671085645L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 23081244447735892L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) )) - 4522062)) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+23) * 2)) - 84)))==0 && /* TD_EVENT_FRAME_ETHERNET Compare 'TD-EVENT-FRAME-ETHERNET'*/xmlScan.Compare(24)))
						{
							// Skips '<' and 23 characters: 24.
							xmlScan.m_uPosition += 24;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-FRAME-ETHERNET",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_FRAME_ETHERNET.
							element = TD_EVENT_FRAME_ETHERNET.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 23 characters, with the tails at offsets
								// 22 and 24. The capacity is 26.
								xmlScan.EnsureCapacity(26);
								/* TD_EVENT_FRAME_ETHERNET Compare '<TD-EVENT-FRAME-ETHERNET' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 18296225678098477L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 19421966671085645L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 23081244447735892L ) | ((long)(uint)(*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) )) - 4522062) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+24) * 2)) - 84)))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-FRAME-ETHERNET");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-FRAME-ETHERNET' '>'
								// 2 + 23 = 25 characters consumed.
								xmlScan.m_uPosition += 25;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-I-PDU
					if (element == null)
					{
						xmlScan.PushScan("TD-EVENT-I-PDU");
						// The capacity of 16 is '<' + 14 + 1. The quick check expects 'P' at
						// offset 12, then three long reads and a 2-character read at offset 13
						// cover the 14-character name, and Compare(15) is required.
						xmlScan.EnsureCapacity(16);
						/* TD_EVENT_I_PDU Compare '<TD-EVENT-I-PDU'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='P' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 22518191415164973L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) )) - 5570628)))==0 && /* TD_EVENT_I_PDU Compare 'TD-EVENT-I-PDU'*/xmlScan.Compare(15)))
						{
							// Skips '<' and 14 characters: 15.
							xmlScan.m_uPosition += 15;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-I-PDU",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_I_PDU.
							element = TD_EVENT_I_PDU.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 14 characters, with the tail at offset
								// 14. The capacity is 17.
								xmlScan.EnsureCapacity(17);
								/* TD_EVENT_I_PDU Compare '<TD-EVENT-I-PDU' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 22518191415164973L ) | ((long)(uint)(*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) )) - 5570628))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-I-PDU");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-I-PDU' '>'
								// 2 + 14 = 16 characters consumed.
								xmlScan.m_uPosition += 16;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-I-SIGNAL
					if (element == null)
					{
						xmlScan.PushScan("TD-EVENT-I-SIGNAL");
						// The capacity of 19 is '<' + 17 + 1. Four long reads cover offsets 1 to
						// 16 and a single-character read at offset 17 covers the last character;
						// the quick check expects 'S' at offset 12.
						xmlScan.EnsureCapacity(19);
						/* TD_EVENT_I_SIGNAL Compare '<TD-EVENT-I-SIGNAL'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='S' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 23362616345296941L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 18296208498294857L ) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+17) * 2)) - 76)))==0 && /* TD_EVENT_I_SIGNAL Compare 'TD-EVENT-I-SIGNAL'*/xmlScan.Compare(18)))
						{
							// Skips '<' and 17 characters: 18.
							xmlScan.m_uPosition += 18;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-I-SIGNAL",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_I_SIGNAL.
							element = TD_EVENT_I_SIGNAL.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 17 characters, with the single-character
								// tail at offset 18. The capacity is 20.
								xmlScan.EnsureCapacity(20);
								/* TD_EVENT_I_SIGNAL Compare '<TD-EVENT-I-SIGNAL' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 23362616345296941L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 18296208498294857L ) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+18) * 2)) - 76)))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-I-SIGNAL");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-I-SIGNAL' '>'
								// 2 + 17 = 19 characters consumed.
								xmlScan.m_uPosition += 19;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-MODE-DECLARATION
					if (element == null)
					{
						// This name and TD-EVENT-BSW-MODE-DECLARATION end in the same text but
						// differ from offset 9 on, so neither can match the other's tag.
						xmlScan.PushScan("TD-EVENT-MODE-DECLARATION");
						// The capacity of 27 is '<' + 25 + 1. Six long reads cover 24 characters
						// and a single-character read at offset 25 covers the last one. The quick
						// check expects 'D' at offset 12, and Compare(26) is also required.
						xmlScan.EnsureCapacity(27);
						/* TD_EVENT_MODE_DECLARATION Compare '<TD-EVENT-MODE-DECLARATION'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='D' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 19140637723787309L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 19422065453760581L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 23081227268128835L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 22236836698259521L ) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+25) * 2)) - 78)))==0 && /* TD_EVENT_MODE_DECLARATION Compare 'TD-EVENT-MODE-DECLARATION'*/xmlScan.Compare(26)))
						{
							// Skips '<' and 25 characters: 26.
							xmlScan.m_uPosition += 26;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-MODE-DECLARATION",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_MODE_DECLARATION.
							element = TD_EVENT_MODE_DECLARATION.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 25 characters, with the tail at offset
								// 26. The capacity is 28.
								xmlScan.EnsureCapacity(28);
								/* TD_EVENT_MODE_DECLARATION Compare '<TD-EVENT-MODE-DECLARATION' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 19140637723787309L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 19422065453760581L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 23081227268128835L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 22236836698259521L ) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+26) * 2)) - 78)))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-MODE-DECLARATION");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-MODE-DECLARATION' '>'
								// 2 + 25 = 27 characters consumed.
								xmlScan.m_uPosition += 27;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-OPERATION
					if (element == null)
					{
						xmlScan.PushScan("TD-EVENT-OPERATION");
						// The capacity of 20 is '<' + 18 + 1. Four long reads cover 16 characters
						// and a 2-character read at offset 17 covers the last two. The quick check
						// expects 'E' at offset 12.
						xmlScan.EnsureCapacity(20);
						/* TD_EVENT_OPERATION Compare '<TD-EVENT-OPERATION'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='E' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 19422116995596333L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 20548034081390674L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) )) - 5111887)))==0 && /* TD_EVENT_OPERATION Compare 'TD-EVENT-OPERATION'*/xmlScan.Compare(19)))
						{
							// Skips '<' and 18 characters: 19.
							xmlScan.m_uPosition += 19;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-OPERATION",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_OPERATION.
							element = TD_EVENT_OPERATION.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 18 characters, with the tail at offset
								// 18. The capacity is 21.
								xmlScan.EnsureCapacity(21);
								/* TD_EVENT_OPERATION Compare '<TD-EVENT-OPERATION' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 19422116995596333L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 20548034081390674L ) | ((long)(uint)(*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) )) - 5111887))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-OPERATION");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-OPERATION' '>'
								// 2 + 18 = 20 characters consumed.
								xmlScan.m_uPosition += 20;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-SERVICE-INSTANCE-DISCOVERY
					if (element == null)
					{
						// First of four names that begin with TD-EVENT-SERVICE-INSTANCE-. That
						// shared text is covered by the same reads in all four blocks, so the
						// names first differ in the long read at offset 25.
						xmlScan.PushScan("TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
						// The capacity of 37 is '<' + 35 + 1. Eight long reads cover 32
						// characters, a 2-character read at offset 33 and a 1-character read at
						// offset 35 cover the rest, and Compare(36) must pass.
						xmlScan.EnsureCapacity(37);
						/* TD_EVENT_SERVICE_INSTANCE_DISCOVERY Compare '<TD-EVENT-SERVICE-INSTANCE-DISCOVERY'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='R' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 23081244448456749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 19422061160628310L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 23362758079217709L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 18859158451322964L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 25)*2) ) - 20547965360603205L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 29)*2) ) - 24207187303923795L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 33)*2) )) - 5374021)) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+35) * 2)) - 89)))==0 && /* TD_EVENT_SERVICE_INSTANCE_DISCOVERY Compare 'TD-EVENT-SERVICE-INSTANCE-DISCOVERY'*/xmlScan.Compare(36)))
						{
							// Skips '<' and 35 characters: 36.
							xmlScan.m_uPosition += 36;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-SERVICE-INSTANCE-DISCOVERY",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_SERVICE_INSTANCE_DISCOVERY.
							element = TD_EVENT_SERVICE_INSTANCE_DISCOVERY.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 35 characters, with tails at offsets 34
								// and 36. The capacity is 38.
								xmlScan.EnsureCapacity(38);
								/* TD_EVENT_SERVICE_INSTANCE_DISCOVERY Compare '<TD-EVENT-SERVICE-INSTANCE-DISCOVERY' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 23081244448456749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 19422061160628310L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 23362758079217709L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 18859158451322964L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 26)*2) ) - 20547965360603205L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 30)*2) ) - 24207187303923795L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 34)*2) )) - 5374021)) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+36) * 2)) - 89)))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-SERVICE-INSTANCE-DISCOVERY' '>'
								// 2 + 35 = 37 characters consumed.
								xmlScan.m_uPosition += 37;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-SERVICE-INSTANCE-EVENT
					if (element == null)
					{
						xmlScan.PushScan("TD-EVENT-SERVICE-INSTANCE-EVENT");
						// The capacity of 33 is '<' + 31 + 1. Seven long reads, a 2-character read
						// at offset 29 and a 1-character read at offset 31 cover the 31-character
						// name, and Compare(32) is required.
						xmlScan.EnsureCapacity(33);
						/* TD_EVENT_SERVICE_INSTANCE_EVENT Compare '<TD-EVENT-SERVICE-INSTANCE-EVENT'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='R' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 23081244448456749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 19422061160628310L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 23362758079217709L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 18859158451322964L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 25)*2) ) - 24207144352809029L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 29)*2) )) - 5111877)) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+31) * 2)) - 84)))==0 && /* TD_EVENT_SERVICE_INSTANCE_EVENT Compare 'TD-EVENT-SERVICE-INSTANCE-EVENT'*/xmlScan.Compare(32)))
						{
							// Skips '<' and 31 characters: 32.
							xmlScan.m_uPosition += 32;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-SERVICE-INSTANCE-EVENT",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_SERVICE_INSTANCE_EVENT.
							element = TD_EVENT_SERVICE_INSTANCE_EVENT.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 31 characters, with tails at offsets 30
								// and 32. The capacity is 34.
								xmlScan.EnsureCapacity(34);
								/* TD_EVENT_SERVICE_INSTANCE_EVENT Compare '<TD-EVENT-SERVICE-INSTANCE-EVENT' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 23081244448456749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 19422061160628310L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 23362758079217709L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 18859158451322964L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 26)*2) ) - 24207144352809029L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 30)*2) )) - 5111877)) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+32) * 2)) - 84)))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-SERVICE-INSTANCE-EVENT");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-SERVICE-INSTANCE-EVENT' '>'
								// 2 + 31 = 33 characters consumed.
								xmlScan.m_uPosition += 33;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-SERVICE-INSTANCE-FIELD
					if (element == null)
					{
						// Same length as the EVENT variant (31 characters), so the read layout and
						// capacities repeat and only the constants from offset 25 on differ.
						xmlScan.PushScan("TD-EVENT-SERVICE-INSTANCE-FIELD");
						// The capacity of 33 is '<' + 31 + 1, with the 2-character tail at offset
						// 29 and the single character at offset 31.
						xmlScan.EnsureCapacity(33);
						/* TD_EVENT_SERVICE_INSTANCE_FIELD Compare '<TD-EVENT-SERVICE-INSTANCE-FIELD'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='R' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 23081244448456749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 19422061160628310L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 23362758079217709L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 18859158451322964L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 25)*2) ) - 20547973950537797L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 29)*2) )) - 4980805)) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+31) * 2)) - 68)))==0 && /* TD_EVENT_SERVICE_INSTANCE_FIELD Compare 'TD-EVENT-SERVICE-INSTANCE-FIELD'*/xmlScan.Compare(32)))
						{
							// Skips '<' and 31 characters: 32.
							xmlScan.m_uPosition += 32;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-SERVICE-INSTANCE-FIELD",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_SERVICE_INSTANCE_FIELD.
							element = TD_EVENT_SERVICE_INSTANCE_FIELD.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 31 characters. The capacity is 34.
								xmlScan.EnsureCapacity(34);
								/* TD_EVENT_SERVICE_INSTANCE_FIELD Compare '<TD-EVENT-SERVICE-INSTANCE-FIELD' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 23081244448456749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 19422061160628310L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 23362758079217709L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 18859158451322964L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 26)*2) ) - 20547973950537797L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 30)*2) )) - 4980805)) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+32) * 2)) - 68)))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-SERVICE-INSTANCE-FIELD");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-SERVICE-INSTANCE-FIELD' '>'
								// 2 + 31 = 33 characters consumed.
								xmlScan.m_uPosition += 33;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-SERVICE-INSTANCE-METHOD
					if (element == null)
					{
						xmlScan.PushScan("TD-EVENT-SERVICE-INSTANCE-METHOD");
						// The capacity of 34 is '<' + 32 + 1. Eight long reads from offset 1 cover
						// all 32 characters, so there is no shorter tail, and Compare(33) is
						// required.
						xmlScan.EnsureCapacity(34);
						/* TD_EVENT_SERVICE_INSTANCE_METHOD Compare '<TD-EVENT-SERVICE-INSTANCE-METHOD'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='R' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 23081244448456749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 19422061160628310L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 23362758079217709L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 18859158451322964L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 25)*2) ) - 19422104108466245L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 29)*2) ) - 19140637723459668L ))==0 && /* TD_EVENT_SERVICE_INSTANCE_METHOD Compare 'TD-EVENT-SERVICE-INSTANCE-METHOD'*/xmlScan.Compare(33)))
						{
							// Skips '<' and 32 characters: 33.
							xmlScan.m_uPosition += 33;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-SERVICE-INSTANCE-METHOD",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_SERVICE_INSTANCE_METHOD.
							element = TD_EVENT_SERVICE_INSTANCE_METHOD.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check: 2-character unit at offset 0, then eight long
								// reads from offset 2. The capacity is 35.
								xmlScan.EnsureCapacity(35);
								/* TD_EVENT_SERVICE_INSTANCE_METHOD Compare '<TD-EVENT-SERVICE-INSTANCE-METHOD' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 23081244448456749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 19422061160628310L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 23362758079217709L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 18859158451322964L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 26)*2) ) - 19422104108466245L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 30)*2) ) - 19140637723459668L ))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-SERVICE-INSTANCE-METHOD");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-SERVICE-INSTANCE-METHOD' '>'
								// 2 + 32 = 34 characters consumed.
								xmlScan.m_uPosition += 34;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-SWC-INTERNAL-BEHAVIOR
					if (element == null)
					{
						// '<TD-EVENT-SWC-INTERNAL-BEHAVIOR' is also the start of the REFERENCE tag
						// tried next. The packed reads cover only these 30 characters, so telling
						// the two apart rests on Compare(31).
						xmlScan.PushScan("TD-EVENT-SWC-INTERNAL-BEHAVIOR");
						// The capacity of 32 is '<' + 30 + 1. The quick check expects 'C' at
						// offset 12, then seven long reads and a 2-character read at offset 29
						// cover the name.
						xmlScan.EnsureCapacity(32);
						/* TD_EVENT_SWC_INTERNAL_BEHAVIOR Compare '<TD-EVENT-SWC-INTERNAL-BEHAVIOR'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='C' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 18859197107208237L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 23644233055928365L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 18296208499015749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 19422056863825996L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 25)*2) ) - 20548042671325256L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 29)*2) )) - 5374031)))==0 && /* TD_EVENT_SWC_INTERNAL_BEHAVIOR Compare 'TD-EVENT-SWC-INTERNAL-BEHAVIOR'*/xmlScan.Compare(31)))
						{
							// Skips '<' and 30 characters: 31.
							xmlScan.m_uPosition += 31;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-SWC-INTERNAL-BEHAVIOR",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_SWC_INTERNAL_BEHAVIOR.
							element = TD_EVENT_SWC_INTERNAL_BEHAVIOR.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 30 characters, with the tail at offset
								// 30. The capacity is 33.
								xmlScan.EnsureCapacity(33);
								/* TD_EVENT_SWC_INTERNAL_BEHAVIOR Compare '<TD-EVENT-SWC-INTERNAL-BEHAVIOR' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 18859197107208237L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 23644233055928365L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 18296208499015749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 19422056863825996L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 26)*2) ) - 20548042671325256L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 30)*2) )) - 5374031)))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-SWC-INTERNAL-BEHAVIOR");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-SWC-INTERNAL-BEHAVIOR' '>'
								// 2 + 30 = 32 characters consumed.
								xmlScan.m_uPosition += 32;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan before the REFERENCE attempt.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE
					if (element == null)
					{
						// Reached only when the shorter SWC-INTERNAL-BEHAVIOR block did not
						// produce an element.
						xmlScan.PushScan("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
						// The capacity of 42 is '<' + 40 + 1. Ten long reads from offset 1 cover
						// all 40 characters; the first seven are the same reads as in the previous
						// block.
						xmlScan.EnsureCapacity(42);
						/* TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE Compare '<TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='C' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 18859197107208237L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 23644233055928365L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 18296208499015749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 19422056863825996L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 25)*2) ) - 20548042671325256L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 29)*2) ) - 23081141369176143L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 33)*2) ) - 23081244447604805L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 37)*2) ) - 19422061160955973L ))==0 && /* TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE Compare 'TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE'*/xmlScan.Compare(41)))
						{
							// Skips '<' and 40 characters: 41.
							xmlScan.m_uPosition += 41;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE.
							element = TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check: 2-character unit, then ten long reads from offset
								// 2. The capacity is 43.
								xmlScan.EnsureCapacity(43);
								/* TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE Compare '<TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 18859197107208237L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 23644233055928365L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 18296208499015749L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 19422056863825996L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 26)*2) ) - 20548042671325256L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 30)*2) ) - 23081141369176143L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 34)*2) ) - 23081244447604805L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 38)*2) ) - 19422061160955973L ))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE' '>'
								// 2 + 40 = 42 characters consumed.
								xmlScan.m_uPosition += 42;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-TRIGGER
					if (element == null)
					{
						xmlScan.PushScan("TD-EVENT-TRIGGER");
						// The capacity of 18 is '<' + 16 + 1. Four long reads cover the 16
						// characters exactly. The quick check expects 'I' at offset 12.
						xmlScan.EnsureCapacity(18);
						/* TD_EVENT_TRIGGER Compare '<TD-EVENT-TRIGGER'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='I' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 20548025492701229L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 23081244447670343L ))==0 && /* TD_EVENT_TRIGGER Compare 'TD-EVENT-TRIGGER'*/xmlScan.Compare(17)))
						{
							// Skips '<' and 16 characters: 17.
							xmlScan.m_uPosition += 17;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-TRIGGER",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_TRIGGER.
							element = TD_EVENT_TRIGGER.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check: 2-character unit, then four long reads from
								// offset 2. The capacity is 19.
								xmlScan.EnsureCapacity(19);
								/* TD_EVENT_TRIGGER Compare '<TD-EVENT-TRIGGER' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 20548025492701229L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 23081244447670343L ))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-TRIGGER");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-TRIGGER' '>'
								// 2 + 16 = 18 characters consumed.
								xmlScan.m_uPosition += 18;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-TT-CAN-CYCLE-START
					if (element == null)
					{
						xmlScan.PushScan("TD-EVENT-TT-CAN-CYCLE-START");
						// The capacity of 29 is '<' + 27 + 1. Six long reads cover 24 characters,
						// a 2-character read at offset 25 and a 1-character read at offset 27
						// cover the rest, and Compare(28) is required.
						xmlScan.EnsureCapacity(29);
						/* TD_EVENT_TT_CAN_CYCLE_START Compare '<TD-EVENT-TT-CAN-CYCLE-START'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='-' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 12666734734737453L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 12666708963688515L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 21392385998651459L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 23644254528929861L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 25)*2) )) - 5374017)) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+27) * 2)) - 84)))==0 && /* TD_EVENT_TT_CAN_CYCLE_START Compare 'TD-EVENT-TT-CAN-CYCLE-START'*/xmlScan.Compare(28)))
						{
							// Skips '<' and 27 characters: 28.
							xmlScan.m_uPosition += 28;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-TT-CAN-CYCLE-START",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_TT_CAN_CYCLE_START.
							element = TD_EVENT_TT_CAN_CYCLE_START.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 27 characters, with tails at offsets 26
								// and 28. The capacity is 30.
								xmlScan.EnsureCapacity(30);
								/* TD_EVENT_TT_CAN_CYCLE_START Compare '<TD-EVENT-TT-CAN-CYCLE-START' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 12666734734737453L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 12666708963688515L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 21392385998651459L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 23644254528929861L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 26)*2) )) - 5374017)) | ((long)(uint)(*(ushort*)(xmlScan.m_pszMember + (int)((xmlScan.m_uPosition+28) * 2)) - 84)))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-TT-CAN-CYCLE-START");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-TT-CAN-CYCLE-START' '>'
								// 2 + 27 = 29 characters consumed.
								xmlScan.m_uPosition += 29;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-VARIABLE-DATA-PROTOTYPE
					if (element == null)
					{
						xmlScan.PushScan("TD-EVENT-VARIABLE-DATA-PROTOTYPE");
						// The capacity of 34 is '<' + 32 + 1. Eight long reads cover the 32
						// characters with no tail. The quick check expects 'R', the same character
						// the SERVICE-INSTANCE blocks test, so the long reads separate them.
						xmlScan.EnsureCapacity(34);
						/* TD_EVENT_VARIABLE_DATA_PROTOTYPE Compare '<TD-EVENT-VARIABLE-DATA-PROTOTYPE'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='R' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 23081227268784173L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 21392381702111305L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 18296165546917957L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 22518191414640724L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 25)*2) ) - 22236883942572114L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 29)*2) ) - 19422116996251732L ))==0 && /* TD_EVENT_VARIABLE_DATA_PROTOTYPE Compare 'TD-EVENT-VARIABLE-DATA-PROTOTYPE'*/xmlScan.Compare(33)))
						{
							// Skips '<' and 32 characters: 33.
							xmlScan.m_uPosition += 33;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-VARIABLE-DATA-PROTOTYPE",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_VARIABLE_DATA_PROTOTYPE.
							element = TD_EVENT_VARIABLE_DATA_PROTOTYPE.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check: 2-character unit, then eight long reads from
								// offset 2. The capacity is 35.
								xmlScan.EnsureCapacity(35);
								/* TD_EVENT_VARIABLE_DATA_PROTOTYPE Compare '<TD-EVENT-VARIABLE-DATA-PROTOTYPE' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 23081227268784173L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 21392381702111305L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 18296165546917957L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 22518191414640724L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 26)*2) ) - 22236883942572114L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 30)*2) ) - 19422116996251732L ))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-VARIABLE-DATA-PROTOTYPE");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-VARIABLE-DATA-PROTOTYPE' '>'
								// 2 + 32 = 34 characters consumed.
								xmlScan.m_uPosition += 34;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TD-EVENT-VFB-REFERENCE
					if (element == null)
					{
						xmlScan.PushScan("TD-EVENT-VFB-REFERENCE");
						// The capacity of 24 is '<' + 22 + 1. Five long reads cover 20 characters
						// and a 2-character read at offset 21 covers the last two. The quick check
						// expects 'B' at offset 12.
						xmlScan.EnsureCapacity(24);
						/* TD_EVENT_VFB_REFERENCE Compare '<TD-EVENT-VFB-REFERENCE'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='B' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 18577649116250157L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 19703544727863341L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 21955344541548613L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) )) - 4522051)))==0 && /* TD_EVENT_VFB_REFERENCE Compare 'TD-EVENT-VFB-REFERENCE'*/xmlScan.Compare(23)))
						{
							// Skips '<' and 22 characters: 23.
							xmlScan.m_uPosition += 23;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TD-EVENT-VFB-REFERENCE",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TD_EVENT_VFB_REFERENCE.
							element = TD_EVENT_VFB_REFERENCE.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 22 characters, with the tail at offset
								// 22. The capacity is 25.
								xmlScan.EnsureCapacity(25);
								/* TD_EVENT_VFB_REFERENCE Compare '<TD-EVENT-VFB-REFERENCE' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 19421966671020116L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 18577649116250157L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 19703544727863341L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 21955344541548613L ) | ((long)(uint)(*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) )) - 4522051))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TD-EVENT-VFB-REFERENCE");
									#endregion  xmlscan error: startend tag
								} // if tag '<TD-EVENT-VFB-REFERENCE' '>'
								// 2 + 22 = 24 characters consumed.
								xmlScan.m_uPosition += 24;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					#region  Choice ((TD_EVENT_BSW_INTERNAL_BEHAVIOR)|(TD_EVENT_BSW_MODE_DECLARATION)|(TD_EVENT_BSW_MODULE)|(TD_EVENT_COMPLEX)|(TD_EVENT_FR_CLUSTER_CYCLE_START)|(TD_EVENT_FRAME)|(TD_EVENT_FRAME_ETHERNET)|(TD_EVENT_I_PDU)|(TD_EVENT_I_SIGNAL)|(TD_EVENT_MODE_DECLARATION)|(TD_EVENT_OPERATION)|(TD_EVENT_SERVICE_INSTANCE_DISCOVERY)|(TD_EVENT_SERVICE_INSTANCE_EVENT)|(TD_EVENT_SERVICE_INSTANCE_FIELD)|(TD_EVENT_SERVICE_INSTANCE_METHOD)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR)|(TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE)|(TD_EVENT_TRIGGER)|(TD_EVENT_TT_CAN_CYCLE_START)|(TD_EVENT_VARIABLE_DATA_PROTOTYPE)|(TD_EVENT_VFB_REFERENCE)|(TIMING_DESCRIPTION_EVENT_CHAIN))"
					// Test opening element tag <TIMING-DESCRIPTION-EVENT-CHAIN
					if (element == null)
					{
						// Last alternative. Its name does not start with TD-EVENT, so the first
						// long read already differs from the one every other block uses.
						xmlScan.PushScan("TIMING-DESCRIPTION-EVENT-CHAIN");
						// The capacity of 32 is '<' + 30 + 1. Seven long reads and a 2-character
						// read at offset 29 cover the 30-character name, with the quick 'R' check
						// at offset 12 and Compare(31) also required.
						xmlScan.EnsureCapacity(32);
						/* TIMING_DESCRIPTION_EVENT_CHAIN Compare '<TIMING-DESCRIPTION-EVENT-CHAIN'  '>'*/
                        if (((*(ushort *)(xmlScan.m_pszMember +(int)(xmlScan.m_uPosition*2))))=='<' && ((*(ushort *)(xmlScan.m_pszMember+(int)((xmlScan.m_uPosition+12)*2)))=='R' &&((*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 1)*2) ) - 20548004017143892L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 5)*2) ) - 19140491694506062L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 9)*2) ) - 23081235858522181L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 13)*2) ) - 20548034082373705L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 17)*2) ) - 19421966671675471L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 21)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 25)*2) ) - 18296182728228909L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 29)*2) )) - 5111881)))==0 && /* TIMING_DESCRIPTION_EVENT_CHAIN Compare 'TIMING-DESCRIPTION-EVENT-CHAIN'*/xmlScan.Compare(31)))
						{
							// Skips '<' and 30 characters: 31.
							xmlScan.m_uPosition += 31;
							if (element != null)
							{
								#region  xmlscan error: n_greater_one, found more than 1
								throw new XmlScanException(Error.GreaterOneFound,"TIMING-DESCRIPTION-EVENT-CHAIN",xmlScan.m_sXml);
								#endregion  xmlscan error: n_greater_one, found more than 1
							}
							bool bChoiceEnd;
							// Parses the body as TIMING_DESCRIPTION_EVENT_CHAIN.
							element = TIMING_DESCRIPTION_EVENT_CHAIN.FromXmlSlave(xmlScan, out bChoiceEnd);
							if (bChoiceEnd)
							{
								// Closing check over 2 + 30 characters, with the tail at offset
								// 30. The capacity is 33.
								xmlScan.EnsureCapacity(33);
								/* TIMING_DESCRIPTION_EVENT_CHAIN Compare '<TIMING-DESCRIPTION-EVENT-CHAIN' '>' */
								if (((*(uint *)(xmlScan.m_pszMember + (int) (xmlScan.m_uPosition*2) ) - 3080252)| (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 2)*2) ) - 20548004017143892L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 6)*2) ) - 19140491694506062L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 10)*2) ) - 23081235858522181L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 14)*2) ) - 20548034082373705L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 18)*2) ) - 19421966671675471L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 22)*2) ) - 23644233055666262L ) | (*(long * ) (xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 26)*2) ) - 18296182728228909L ) | ((long)(uint)((*(uint *)(xmlScan.m_pszMember + (int) ((xmlScan.m_uPosition + 30)*2) )) - 5111881)))!=0)
								{
									#region  xmlscan error: startend tag
									xmlScan.TagMismatch("TIMING-DESCRIPTION-EVENT-CHAIN");
									#endregion  xmlscan error: startend tag
								} // if tag '<TIMING-DESCRIPTION-EVENT-CHAIN' '>'
								// 2 + 30 = 32 characters consumed.
								xmlScan.m_uPosition += 32;
								// Consumes an immediate '>'.
								if (*(ushort*)(xmlScan.m_pszMember + (int)(xmlScan.m_uPosition*2)) == '>')
								{
									xmlScan.m_uPosition++;
								} // if tag '>'
								else
								{
									// Handles any other ending of the closing tag.
									xmlScan.AttributeOrTagEnd();
								}
							} // if element new object
						} // if match element
						// Balances this block's PushScan.
						xmlScan.PopScan();
					}
					#endregion  Choice
					// No alternative matched at the cursor, so the loop ends there. This covers
					// the root's closing tag and any unknown child, and neither is consumed.
					if (element == null)
						// optional choice did not match
						break;
					// The list is created only when the first child is found, so content with no
					// children keeps m_Choice null.
					if (bsw_module_timingtiming_descriptions.m_Choice == null)
					{
						bsw_module_timingtiming_descriptions.m_Choice = new List<ARIdentifiable>();
					}
					// Appends in document order. Several children of the same kind are kept, one
					// per loop pass.
					bsw_module_timingtiming_descriptions.m_Choice.Add(element);
				} // optional loop

				// alternative: trim excess capacity of lists to save memory space
				if (bsw_module_timingtiming_descriptions.m_Choice != null)
					bsw_module_timingtiming_descriptions.m_Choice.TrimExcess();

				// Skips whitespace after the last child so the caller's next test starts on
				// markup.
				xmlScan.ScanWhiteSpace();
			} // if bScanEndTag
			else
			{
				// Skips whitespace after the opening tag also on the path where no children were
				// scanned.
				xmlScan.ScanWhiteSpace();
			}

			// The caller receives the object together with bScanEndTag. Any closing root tag is
			// still ahead of the cursor.
			return bsw_module_timingtiming_descriptions;
		}
	}
	#endregion  BSW_MODULE_TIMING.TIMING_DESCRIPTIONS
}
