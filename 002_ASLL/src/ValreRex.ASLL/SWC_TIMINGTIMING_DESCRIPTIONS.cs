/*
 * Reads and writes a TIMING-DESCRIPTIONS element whose content is an ordered list of up to 22
 * kinds of child elements, all kept in one List<ARIdentifiable>. WriteXml emits the start tag,
 * then each list item through its own type's ToXml under a fixed element name, then the end tag.
 * The internal FromXml runs a loop over a shared scanner. On each pass it tries the 22 child names
 * in a fixed order against the raw character buffer. It hands a match to that type's FromXml,
 * checks the closing tag, and appends the result. It stops at the first position where no name
 * matches. The writer and the reader use the same 22 names in the same order, so output from
 * WriteXml is input FromXml recognises.
 */
using XmlDataScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TIMINGTIMING_DESCRIPTIONS;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {

///******************************************************************************
/// <summary>
/// <para>AUTOSAR element TIMING-DESCRIPTIONS.</para>
///
/// </summary>
///
///******************************************************************************
	public partial class SWC_TIMINGTIMING_DESCRIPTIONS {

		/// <summary>
		/// _choice property.
		/// </summary>
		protected System.Collections.Generic.List<ARIdentifiable> m_Choice;

		///******************************************************************************
		/// <summary>
		/// invokable access method for element <code>_choice</code>.
		/// </summary>
		/// <value>
		/// The type is <see cref="ARIdentifiable"/> and can be: <br/><item><see cref="TD_EVENT_BSW_INTERNAL_BEHAVIOR"/></item><item><see cref="TD_EVENT_BSW_MODE_DECLARATION"/></item><item><see cref="TD_EVENT_BSW_MODULE"/></item><item><see cref="TD_EVENT_COMPLEX"/></item><item><see cref="TD_EVENT_FR_CLUSTER_CYCLE_START"/></item><item><see cref="TD_EVENT_FRAME"/></item><item><see cref="TD_EVENT_FRAME_ETHERNET"/></item><item><see cref="TD_EVENT_I_PDU"/></item><item><see cref="TD_EVENT_I_SIGNAL"/></item><item><see cref="TD_EVENT_MODE_DECLARATION"/></item><item><see cref="TD_EVENT_OPERATION"/></item><item><see cref="TD_EVENT_SERVICE_INSTANCE_DISCOVERY"/></item><item><see cref="TD_EVENT_SERVICE_INSTANCE_EVENT"/></item><item><see cref="TD_EVENT_SERVICE_INSTANCE_FIELD"/></item><item><see cref="TD_EVENT_SERVICE_INSTANCE_METHOD"/></item><item><see cref="TD_EVENT_SWC_INTERNAL_BEHAVIOR"/></item><item><see cref="TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE"/></item><item><see cref="TD_EVENT_TRIGGER"/></item><item><see cref="TD_EVENT_TT_CAN_CYCLE_START"/></item><item><see cref="TD_EVENT_VARIABLE_DATA_PROTOTYPE"/></item><item><see cref="TD_EVENT_VFB_REFERENCE"/></item><item><see cref="TIMING_DESCRIPTION_EVENT_CHAIN"/></item>
		/// </value>
		///******************************************************************************
		public System.Collections.Generic.List<ARIdentifiable> Choice
		{
    		get
			{
        		// Hands out the stored list itself rather than a copy, so edits through the
        		// returned reference change what WriteXml writes. The list is null when nothing
        		// was set and FromXml found no children.
        		return m_Choice;
    		}
    		set
			{
        		// Stores the caller's reference as is; null is allowed, and WriteXml then writes
        		// an empty element with only start and end tags.
        		m_Choice = value;
    		}
		}

		///******************************************************************************
		/// <summary>
		/// The ToXml() function generates an XML node <c>&lt;TIMING-DESCRIPTIONS&gt;</c> for object <c>SWC_TIMINGTIMING_DESCRIPTIONS</c>.
		/// </summary>
		/// <param name="sbXml">The XML stream writer</param>
		/// <param name="sTag">Tag name used to create element</param>
		///
		///******************************************************************************
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			// Both public entry points, ToXml and FromXml(string), call require() on the shared
			// VToolbox instance before doing any work; the internal overloads do not.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The element body comes from WriteXml, which ends right after the closing '>'.
			WriteXml(sbXml, sTag);
			// Only this public entry adds a CR LF after the end tag; WriteXml on its own leaves
			// the writer just past the '>'.
			sbXml.Add("\r\n");
		}

		///******************************************************************************
		/// <summary>
		/// The WriteXml() function generates an XML node <c>&lt;TIMING-DESCRIPTIONS&gt;</c> for object <c>SWC_TIMINGTIMING_DESCRIPTIONS</c>.
		/// </summary>
		/// <param name="sbXml">The XML stream writer</param>
		/// <param name="sTag">Tag name used to create element</param>
		///
		///******************************************************************************
		internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
			// Sized from the tag name alone, so child content does not count toward it. For
			// example, an sTag of "TIMING-DESCRIPTIONS" (19 characters) reserves 24.
			int nLength = 5 + sTag.Length;
			// reserve size for this item
			sbXml.Reserve((uint)nLength);

			// write start tag
			sbXml.Add('<');
			sbXml.Add(sTag);
			// The start tag takes no attributes and is followed by CR LF, so the first child
			// starts on a new line.
			sbXml.Add('>', '\r', '\n');

			// write Choices
			if (m_Choice != null) {
			// Items are written in list order, which is the same order FromXml appended them in. A
			// null entry fails every 'as' test and writes nothing, as does an item of a type not
			// listed below.
			foreach (ARIdentifiable item in m_Choice) {
					// Each item is tested against every one of the 22 types in turn with 'as'. The
					// cases are separate if statements, not an else chain, so the tests after a
					// match still run.
					var TD_EVENT_BSW_INTERNAL_BEHAVIOR_item = item as TD_EVENT_BSW_INTERNAL_BEHAVIOR;
					if (TD_EVENT_BSW_INTERNAL_BEHAVIOR_item != null)  {
						// Both string arguments get the same element name, and it is the same name
						// FromXml pushes on TagStack for this type.
						TD_EVENT_BSW_INTERNAL_BEHAVIOR_item.ToXml(sbXml, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", "TD-EVENT-BSW-INTERNAL-BEHAVIOR");
					}
					var TD_EVENT_BSW_MODE_DECLARATION_item = item as TD_EVENT_BSW_MODE_DECLARATION;
					if (TD_EVENT_BSW_MODE_DECLARATION_item != null)  {
						TD_EVENT_BSW_MODE_DECLARATION_item.ToXml(sbXml, "TD-EVENT-BSW-MODE-DECLARATION", "TD-EVENT-BSW-MODE-DECLARATION");
					}
					var TD_EVENT_BSW_MODULE_item = item as TD_EVENT_BSW_MODULE;
					if (TD_EVENT_BSW_MODULE_item != null)  {
						TD_EVENT_BSW_MODULE_item.ToXml(sbXml, "TD-EVENT-BSW-MODULE", "TD-EVENT-BSW-MODULE");
					}
					var TD_EVENT_COMPLEX_item = item as TD_EVENT_COMPLEX;
					if (TD_EVENT_COMPLEX_item != null)  {
						TD_EVENT_COMPLEX_item.ToXml(sbXml, "TD-EVENT-COMPLEX", "TD-EVENT-COMPLEX");
					}
					var TD_EVENT_FR_CLUSTER_CYCLE_START_item = item as TD_EVENT_FR_CLUSTER_CYCLE_START;
					if (TD_EVENT_FR_CLUSTER_CYCLE_START_item != null)  {
						TD_EVENT_FR_CLUSTER_CYCLE_START_item.ToXml(sbXml, "TD-EVENT-FR-CLUSTER-CYCLE-START", "TD-EVENT-FR-CLUSTER-CYCLE-START");
					}
					var TD_EVENT_FRAME_item = item as TD_EVENT_FRAME;
					if (TD_EVENT_FRAME_item != null)  {
						TD_EVENT_FRAME_item.ToXml(sbXml, "TD-EVENT-FRAME", "TD-EVENT-FRAME");
					}
					var TD_EVENT_FRAME_ETHERNET_item = item as TD_EVENT_FRAME_ETHERNET;
					if (TD_EVENT_FRAME_ETHERNET_item != null)  {
						TD_EVENT_FRAME_ETHERNET_item.ToXml(sbXml, "TD-EVENT-FRAME-ETHERNET", "TD-EVENT-FRAME-ETHERNET");
					}
					var TD_EVENT_I_PDU_item = item as TD_EVENT_I_PDU;
					if (TD_EVENT_I_PDU_item != null)  {
						TD_EVENT_I_PDU_item.ToXml(sbXml, "TD-EVENT-I-PDU", "TD-EVENT-I-PDU");
					}
					var TD_EVENT_I_SIGNAL_item = item as TD_EVENT_I_SIGNAL;
					if (TD_EVENT_I_SIGNAL_item != null)  {
						TD_EVENT_I_SIGNAL_item.ToXml(sbXml, "TD-EVENT-I-SIGNAL", "TD-EVENT-I-SIGNAL");
					}
					var TD_EVENT_MODE_DECLARATION_item = item as TD_EVENT_MODE_DECLARATION;
					if (TD_EVENT_MODE_DECLARATION_item != null)  {
						TD_EVENT_MODE_DECLARATION_item.ToXml(sbXml, "TD-EVENT-MODE-DECLARATION", "TD-EVENT-MODE-DECLARATION");
					}
					var TD_EVENT_OPERATION_item = item as TD_EVENT_OPERATION;
					if (TD_EVENT_OPERATION_item != null)  {
						TD_EVENT_OPERATION_item.ToXml(sbXml, "TD-EVENT-OPERATION", "TD-EVENT-OPERATION");
					}
					var TD_EVENT_SERVICE_INSTANCE_DISCOVERY_item = item as TD_EVENT_SERVICE_INSTANCE_DISCOVERY;
					if (TD_EVENT_SERVICE_INSTANCE_DISCOVERY_item != null)  {
						TD_EVENT_SERVICE_INSTANCE_DISCOVERY_item.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", "TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
					}
					var TD_EVENT_SERVICE_INSTANCE_EVENT_item = item as TD_EVENT_SERVICE_INSTANCE_EVENT;
					if (TD_EVENT_SERVICE_INSTANCE_EVENT_item != null)  {
						TD_EVENT_SERVICE_INSTANCE_EVENT_item.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-EVENT", "TD-EVENT-SERVICE-INSTANCE-EVENT");
					}
					var TD_EVENT_SERVICE_INSTANCE_FIELD_item = item as TD_EVENT_SERVICE_INSTANCE_FIELD;
					if (TD_EVENT_SERVICE_INSTANCE_FIELD_item != null)  {
						TD_EVENT_SERVICE_INSTANCE_FIELD_item.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-FIELD", "TD-EVENT-SERVICE-INSTANCE-FIELD");
					}
					var TD_EVENT_SERVICE_INSTANCE_METHOD_item = item as TD_EVENT_SERVICE_INSTANCE_METHOD;
					if (TD_EVENT_SERVICE_INSTANCE_METHOD_item != null)  {
						TD_EVENT_SERVICE_INSTANCE_METHOD_item.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-METHOD", "TD-EVENT-SERVICE-INSTANCE-METHOD");
					}
					var TD_EVENT_SWC_INTERNAL_BEHAVIOR_item = item as TD_EVENT_SWC_INTERNAL_BEHAVIOR;
					if (TD_EVENT_SWC_INTERNAL_BEHAVIOR_item != null)  {
						TD_EVENT_SWC_INTERNAL_BEHAVIOR_item.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", "TD-EVENT-SWC-INTERNAL-BEHAVIOR");
					}
					var TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE_item = item as TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE;
					if (TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE_item != null)  {
						TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE_item.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
					}
					var TD_EVENT_TRIGGER_item = item as TD_EVENT_TRIGGER;
					if (TD_EVENT_TRIGGER_item != null)  {
						TD_EVENT_TRIGGER_item.ToXml(sbXml, "TD-EVENT-TRIGGER", "TD-EVENT-TRIGGER");
					}
					var TD_EVENT_TT_CAN_CYCLE_START_item = item as TD_EVENT_TT_CAN_CYCLE_START;
					if (TD_EVENT_TT_CAN_CYCLE_START_item != null)  {
						TD_EVENT_TT_CAN_CYCLE_START_item.ToXml(sbXml, "TD-EVENT-TT-CAN-CYCLE-START", "TD-EVENT-TT-CAN-CYCLE-START");
					}
					var TD_EVENT_VARIABLE_DATA_PROTOTYPE_item = item as TD_EVENT_VARIABLE_DATA_PROTOTYPE;
					if (TD_EVENT_VARIABLE_DATA_PROTOTYPE_item != null)  {
						TD_EVENT_VARIABLE_DATA_PROTOTYPE_item.ToXml(sbXml, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", "TD-EVENT-VARIABLE-DATA-PROTOTYPE");
					}
					var TD_EVENT_VFB_REFERENCE_item = item as TD_EVENT_VFB_REFERENCE;
					if (TD_EVENT_VFB_REFERENCE_item != null)  {
						TD_EVENT_VFB_REFERENCE_item.ToXml(sbXml, "TD-EVENT-VFB-REFERENCE", "TD-EVENT-VFB-REFERENCE");
					}
					var TIMING_DESCRIPTION_EVENT_CHAIN_item = item as TIMING_DESCRIPTION_EVENT_CHAIN;
					if (TIMING_DESCRIPTION_EVENT_CHAIN_item != null)  {
						// Last of the 22 cases; its name is also the last alternative the reader
						// tries.
						TIMING_DESCRIPTION_EVENT_CHAIN_item.ToXml(sbXml, "TIMING-DESCRIPTION-EVENT-CHAIN", "TIMING-DESCRIPTION-EVENT-CHAIN");
					}
				}
			}

			// add end tag
			sbXml.Add("</");
			// The end tag mirrors the start tag with the same sTag, so a caller passing a
			// different name gets a matching pair.
			sbXml.Add(sTag);
			// No line break follows the end tag here, so nested callers control the spacing after
			// it.
			sbXml.Add('>');
		}

		///******************************************************************************
		/// <summary>
		/// <para>Generates the corresponding C# object from an XML expression.</para>
		/// <para>In case of scanning errors a System.Exception is thrown.</para>
		/// </summary>
		/// <param name="sXml">Input XML expression</param>
		///
		///******************************************************************************
		public static SWC_TIMINGTIMING_DESCRIPTIONS FromXml(string sXml) {
			// Shares the toolbox precondition with ToXml before any scanning starts.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is built around the whole string, with "TIMING-DESCRIPTIONS" as the root
			// element name. The using block disposes it even when parsing throws.
			using(var s = new XmlDataScanner(sXml, "TIMING-DESCRIPTIONS", false)) {
				// The end-tag flag from the inner overload is discarded; only the built object is
				// returned.
				return FromXml(s, out bool bScanEndTag);
			}
		}

		///******************************************************************************
		/// <summary>
		/// The function creates an instance of this class from XML.
		/// </summary>
		/// <param name="s">The XML Data Scanner to be used.</param>
		/// <param name="bScanEndTag">Returns true if routine scanned end tag.</param>
		///
		///******************************************************************************
		internal static unsafe SWC_TIMINGTIMING_DESCRIPTIONS FromXml(XmlDataScanner s, out bool bScanEndTag) {
			// The new object starts with m_Choice null, which stays null if no recognised child is
			// found.
			var vi_object = new SWC_TIMINGTIMING_DESCRIPTIONS();
			bScanEndTag = true;
			// The cursor is expected to sit just after the element name, as each child call below
			// arranges before calling its type's FromXml. A '>' there means the start tag closed
			// with no attributes, so content follows and bScanEndTag stays true.
			if (s.XmlData[s.XmlIndex] == '>') { 
				s.XmlIndex += 1; 
			} else {
				// Any other character is handed to ScanStartTagEnd. When it returns false, the
				// child loop is skipped and only trailing comments are passed over.
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag) {
				// Each pass reads at most one child; the loop ends only through the break further
				// down, when no alternative matches.
				for (;;) {
					// Comments between children are skipped before each attempt, so the '<' tests
					// below see the next tag directly.
					s.XmlSkipComments();
					// Reset on every pass. Non-null after a block means that block consumed a
					// child, and it stops all later blocks.
					ARIdentifiable vic_Choice = null;
					// Each alternative pushes its name one level deeper on TagStack while it is
					// tried, and the matching decrement restores the depth whether or not the tag
					// matched.
					s.TagDepth+= 1;
					s.TagStack[ s.TagDepth] = "TD-EVENT-BSW-INTERNAL-BEHAVIOR";
					// 32 is one more than the 31 characters the compare below reads starting at
					// the cursor.
					s.Reserve(32);
					// Needs '<' at the cursor and one single character at offset 12, then a wide
					// compare that reads 8-byte longs (four characters each) at offsets 1 to 25
					// and a 4-byte uint (two characters) at 29. Each read has its constant
					// subtracted and the differences are ORed, so the result is zero only when
					// every chunk equals its constant. That spans 31 characters, offsets 0 to 30:
					// one more than the 30-character name pushed on TagStack. The && order lets
					// the cheap character tests skip the wide reads.
					if (s.XmlData[s. XmlIndex]== '<'
						 && s.XmlData[s. XmlIndex+ 12]== 'W'
						 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
						|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
						|( *(long*)&s.XmlData[s. XmlIndex+ 9]-24488679460438061)
						|( *(long*)&s.XmlData[s. XmlIndex+ 13]-23644233055928365)
						|( *(long*)&s.XmlData[s. XmlIndex+ 17]-18296208499015749)
						|( *(long*)&s.XmlData[s. XmlIndex+ 21]-19422056863825996)
						|( *(long*)&s.XmlData[s. XmlIndex+ 25]-20548042671325256)
						|((long)*(uint*)&s.XmlData[s. XmlIndex+ 29]-5374031))==0
						&& s.IsNotIdentCharFollowing(31)) {
						// Moves past the whole 31-character span, the same count passed to
						// IsNotIdentCharFollowing, so the child parser starts just after the name.
						s.XmlIndex+= 31;
						// The child parser reads the rest of its start tag and its content. Its
						// flag says whether a separate closing tag still has to be read here.
						vic_Choice = TD_EVENT_BSW_INTERNAL_BEHAVIOR.FromXml(s, out bool bScanEndTag_cc);

						// When the child reports false, no closing tag is read and the cursor
						// stays wherever the child left it.
						if (bScanEndTag_cc){
							// 33 is one more than the 32-character closing span compared next.
							s.Reserve(33);
							// The closing compare starts with a uint covering two characters. It
							// then uses the same long and uint chunks as the opening compare,
							// shifted one position later (2 to 26, then 30), so it spans 32
							// characters, offsets 0 to 31.
							if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-24488679460438061)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-23644233055928365)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-18296208499015749)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-19422056863825996)
							|( *(long*)&s.XmlData[s.XmlIndex+26]-20548042671325256)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+30]-5374031))!=0) {
								// Called only when a chunk differs; the name passed is the same
								// one pushed on TagStack for this block.
								s.EmitScanError("TD-EVENT-BSW-INTERNAL-BEHAVIOR");
							}
							// Steps over the 32 compared characters, even when the compare above
							// reported an error.
							s.XmlIndex+= 32;
							// A '>' right after the name closes the tag in one step; anything else
							// is left to ScanEndTag.
							if (s.XmlData[s.XmlIndex]== '>') {
								s.XmlIndex += 1;
							} else {
								s.ScanEndTag();
							}

						}
					}
					// Pops the name pushed for this alternative, keeping TagDepth where it was
					// before the attempt.
					s.TagDepth-= 1;
					// Every later block is guarded the same way, so the first name that matches
					// wins and at most one child is consumed per pass.
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-BSW-MODE-DECLARATION";
						// 31 is one more than the compared span: seven longs cover offsets 1 to 28
						// and a single character at 29, plus the '<', giving 30 characters.
						s.Reserve(31);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'W'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-24488679460438061)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-19140637723787309)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-19422065453760581)
							|( *(long*)&s.XmlData[s. XmlIndex+ 21]-23081227268128835)
							|( *(long*)&s.XmlData[s. XmlIndex+ 25]-22236836698259521)
							|((short) s.XmlData[s. XmlIndex+ 29]- 78))==0
							&& s.IsNotIdentCharFollowing(30)) {
							// Advances 30, matching the span and the offset given to
							// IsNotIdentCharFollowing.
							s.XmlIndex+= 30;
							vic_Choice = TD_EVENT_BSW_MODE_DECLARATION.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 31 characters (two, then offsets 2 to 29,
								// then one at 30), so 32 are reserved and the cursor moves 31.
								s.Reserve(32);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-24488679460438061)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-19140637723787309)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-19422065453760581)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-23081227268128835)
							|( *(long*)&s.XmlData[s.XmlIndex+26]-22236836698259521)
							|((short) s.XmlData[s.XmlIndex+30]- 78))!=0) {
									s.EmitScanError("TD-EVENT-BSW-MODE-DECLARATION");
								}
								s.XmlIndex+= 31;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-BSW-MODULE";
						// Reserves 21 for a 20-character opening span: longs at 1 to 13 cover
						// offsets 1 to 16, the uint covers 17 and 18, and a single character is at
						// 19.
						s.Reserve(21);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'W'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-24488679460438061)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-19140637723787309)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 17]-4980821)
							|((short) s.XmlData[s. XmlIndex+ 19]- 69))==0
							&& s.IsNotIdentCharFollowing(20)) {
							// Moves 20, one more than the 19-character name on TagStack.
							s.XmlIndex+= 20;
							vic_Choice = TD_EVENT_BSW_MODULE.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 21 characters, one more than the opening
								// span, so 22 are reserved and the cursor moves 21.
								s.Reserve(22);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-24488679460438061)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-19140637723787309)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+18]-4980821)
							|((short) s.XmlData[s.XmlIndex+20]- 69))!=0) {
									s.EmitScanError("TD-EVENT-BSW-MODULE");
								}
								s.XmlIndex+= 21;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-COMPLEX";
						// Reserves 18 for a 17-character span made only of longs at 1, 5, 9 and
						// 13, covering offsets 1 to 16 after the '<'.
						s.Reserve(18);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'M'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-21673912513527853)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-24770094308261968))==0
							&& s.IsNotIdentCharFollowing(17)) {
							s.XmlIndex+= 17;
							vic_Choice = TD_EVENT_COMPLEX.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 18 characters: the leading two plus the four
								// longs shifted to 2 through 14.
								s.Reserve(19);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-21673912513527853)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-24770094308261968))!=0) {
									s.EmitScanError("TD-EVENT-COMPLEX");
								}
								s.XmlIndex+= 18;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-FR-CLUSTER-CYCLE-START";
						// Reserves 33 for a 32-character span: longs to offset 28, a uint at 29
						// and 30, and a single character at 31. The pre-check character at offset
						// 12 differs from the previous blocks'.
						s.Reserve(33);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== '-'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-12666726143885357)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-23362788144185411)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-12666726143819860)
							|( *(long*)&s.XmlData[s. XmlIndex+ 21]-21392385998651459)
							|( *(long*)&s.XmlData[s. XmlIndex+ 25]-23644254528929861)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 29]-5374017)
							|((short) s.XmlData[s. XmlIndex+ 31]- 84))==0
							&& s.IsNotIdentCharFollowing(32)) {
							s.XmlIndex+= 32;
							vic_Choice = TD_EVENT_FR_CLUSTER_CYCLE_START.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 33 characters, so 34 are reserved and the
								// cursor moves 33.
								s.Reserve(34);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-12666726143885357)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-23362788144185411)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-12666726143819860)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-21392385998651459)
							|( *(long*)&s.XmlData[s.XmlIndex+26]-23644254528929861)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+30]-5374017)
							|((short) s.XmlData[s.XmlIndex+32]- 84))!=0) {
									s.EmitScanError("TD-EVENT-FR-CLUSTER-CYCLE-START");
								}
								s.XmlIndex+= 33;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						// This name is a prefix of the TD-EVENT-FRAME-ETHERNET name tried next,
						// and this block runs first. The test at offset 15, just past the compared
						// span, is what lets a longer name fall through; reordering the blocks or
						// dropping that test would change which parser gets such an element.
						s.TagStack[ s.TagDepth] = "TD-EVENT-FRAME";
						// Reserves 16 for a 15-character span: longs at 1, 5 and 9 (offsets 1 to
						// 12) plus a uint covering 13 and 14.
						s.Reserve(16);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'A'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-18296225678098477)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 13]-4522061))==0
							&& s.IsNotIdentCharFollowing(15)) {
							s.XmlIndex+= 15;
							vic_Choice = TD_EVENT_FRAME.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 16 characters, so 17 are reserved and the
								// cursor moves 16.
								s.Reserve(17);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-18296225678098477)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+14]-4522061))!=0) {
									s.EmitScanError("TD-EVENT-FRAME");
								}
								s.XmlIndex+= 16;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-FRAME-ETHERNET";
						// Reserves 25 for a 24-character span: longs at 1 to 17 cover offsets 1 to
						// 20, a uint covers 21 and 22, and a single character is at 23.
						s.Reserve(25);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'A'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-18296225678098477)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-19421966671085645)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-23081244447735892)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 21]-4522062)
							|((short) s.XmlData[s. XmlIndex+ 23]- 84))==0
							&& s.IsNotIdentCharFollowing(24)) {
							// Reached only when the shorter name's block above did not match,
							// because its result is still null here.
							s.XmlIndex+= 24;
							vic_Choice = TD_EVENT_FRAME_ETHERNET.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 25 characters, so 26 are reserved and the
								// cursor moves 25.
								s.Reserve(26);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-18296225678098477)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-19421966671085645)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-23081244447735892)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+22]-4522062)
							|((short) s.XmlData[s.XmlIndex+24]- 84))!=0) {
									s.EmitScanError("TD-EVENT-FRAME-ETHERNET");
								}
								s.XmlIndex+= 25;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-I-PDU";
						// Same 15-character span shape as the TD-EVENT-FRAME block (three longs
						// and a uint), but with a different pre-check character and different
						// constants.
						s.Reserve(16);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'P'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-22518191415164973)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 13]-5570628))==0
							&& s.IsNotIdentCharFollowing(15)) {
							s.XmlIndex+= 15;
							vic_Choice = TD_EVENT_I_PDU.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 16 characters, so 17 are reserved.
								s.Reserve(17);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-22518191415164973)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+14]-5570628))!=0) {
									s.EmitScanError("TD-EVENT-I-PDU");
								}
								s.XmlIndex+= 16;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-I-SIGNAL";
						// Reserves 19 for an 18-character span: four longs covering offsets 1 to
						// 16 and a single character at 17.
						s.Reserve(19);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'S'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-23362616345296941)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-18296208498294857)
							|((short) s.XmlData[s. XmlIndex+ 17]- 76))==0
							&& s.IsNotIdentCharFollowing(18)) {
							s.XmlIndex+= 18;
							vic_Choice = TD_EVENT_I_SIGNAL.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 19 characters, so 20 are reserved and the
								// cursor moves 19.
								s.Reserve(20);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-23362616345296941)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-18296208498294857)
							|((short) s.XmlData[s.XmlIndex+18]- 76))!=0) {
									s.EmitScanError("TD-EVENT-I-SIGNAL");
								}
								s.XmlIndex+= 19;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-MODE-DECLARATION";
						// Reserves 27 for a 26-character span: six longs covering offsets 1 to 24
						// and a single character at 25.
						s.Reserve(27);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'D'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-19140637723787309)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-19422065453760581)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-23081227268128835)
							|( *(long*)&s.XmlData[s. XmlIndex+ 21]-22236836698259521)
							|((short) s.XmlData[s. XmlIndex+ 25]- 78))==0
							&& s.IsNotIdentCharFollowing(26)) {
							s.XmlIndex+= 26;
							vic_Choice = TD_EVENT_MODE_DECLARATION.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 27 characters, so 28 are reserved and the
								// cursor moves 27.
								s.Reserve(28);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-19140637723787309)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-19422065453760581)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-23081227268128835)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-22236836698259521)
							|((short) s.XmlData[s.XmlIndex+26]- 78))!=0) {
									s.EmitScanError("TD-EVENT-MODE-DECLARATION");
								}
								s.XmlIndex+= 27;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-OPERATION";
						// Reserves 20 for a 19-character span: four longs covering 1 to 16 and a
						// uint covering 17 and 18.
						s.Reserve(20);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'E'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-19422116995596333)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-20548034081390674)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 17]-5111887))==0
							&& s.IsNotIdentCharFollowing(19)) {
							s.XmlIndex+= 19;
							vic_Choice = TD_EVENT_OPERATION.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 20 characters, so 21 are reserved.
								s.Reserve(21);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-19422116995596333)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-20548034081390674)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+18]-5111887))!=0) {
									s.EmitScanError("TD-EVENT-OPERATION");
								}
								s.XmlIndex+= 20;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-SERVICE-INSTANCE-DISCOVERY";
						// Longest span so far: eight longs cover offsets 1 to 32, a uint covers 33
						// and 34, and a single character is at 35, giving 36 characters; 37 are
						// reserved.
						s.Reserve(37);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'R'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-23081244448456749)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-19422061160628310)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-23362758079217709)
							|( *(long*)&s.XmlData[s. XmlIndex+ 21]-18859158451322964)
							|( *(long*)&s.XmlData[s. XmlIndex+ 25]-20547965360603205)
							|( *(long*)&s.XmlData[s. XmlIndex+ 29]-24207187303923795)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 33]-5374021)
							|((short) s.XmlData[s. XmlIndex+ 35]- 89))==0
							&& s.IsNotIdentCharFollowing(36)) {
							// Advances 36, one more than the 35-character name pushed on TagStack.
							s.XmlIndex+= 36;
							vic_Choice = TD_EVENT_SERVICE_INSTANCE_DISCOVERY.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 37 characters, so 38 are reserved and the
								// cursor moves 37.
								s.Reserve(38);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-23081244448456749)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-19422061160628310)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-23362758079217709)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-18859158451322964)
							|( *(long*)&s.XmlData[s.XmlIndex+26]-20547965360603205)
							|( *(long*)&s.XmlData[s.XmlIndex+30]-24207187303923795)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+34]-5374021)
							|((short) s.XmlData[s.XmlIndex+36]- 89))!=0) {
									s.EmitScanError("TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
								}
								s.XmlIndex+= 37;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-SERVICE-INSTANCE-EVENT";
						// This block and the next two share their first six long constants and the
						// pre-check character, and they differ from the seventh long on, so only
						// the later chunks tell them apart.
						s.Reserve(33);
						// The span is 32 characters: seven longs to offset 28, a uint at 29 and
						// 30, and one character at 31.
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'R'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-23081244448456749)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-19422061160628310)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-23362758079217709)
							|( *(long*)&s.XmlData[s. XmlIndex+ 21]-18859158451322964)
							|( *(long*)&s.XmlData[s. XmlIndex+ 25]-24207144352809029)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 29]-5111877)
							|((short) s.XmlData[s. XmlIndex+ 31]- 84))==0
							&& s.IsNotIdentCharFollowing(32)) {
							s.XmlIndex+= 32;
							vic_Choice = TD_EVENT_SERVICE_INSTANCE_EVENT.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 33 characters, so 34 are reserved.
								s.Reserve(34);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-23081244448456749)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-19422061160628310)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-23362758079217709)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-18859158451322964)
							|( *(long*)&s.XmlData[s.XmlIndex+26]-24207144352809029)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+30]-5111877)
							|((short) s.XmlData[s.XmlIndex+32]- 84))!=0) {
									s.EmitScanError("TD-EVENT-SERVICE-INSTANCE-EVENT");
								}
								s.XmlIndex+= 33;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-SERVICE-INSTANCE-FIELD";
						s.Reserve(33);
						// Same 32-character span layout as the previous block, told apart only by
						// the constants for offsets 25 onward.
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'R'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-23081244448456749)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-19422061160628310)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-23362758079217709)
							|( *(long*)&s.XmlData[s. XmlIndex+ 21]-18859158451322964)
							|( *(long*)&s.XmlData[s. XmlIndex+ 25]-20547973950537797)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 29]-4980805)
							|((short) s.XmlData[s. XmlIndex+ 31]- 68))==0
							&& s.IsNotIdentCharFollowing(32)) {
							s.XmlIndex+= 32;
							vic_Choice = TD_EVENT_SERVICE_INSTANCE_FIELD.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 33 characters, so 34 are reserved and the
								// cursor moves 33.
								s.Reserve(34);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-23081244448456749)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-19422061160628310)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-23362758079217709)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-18859158451322964)
							|( *(long*)&s.XmlData[s.XmlIndex+26]-20547973950537797)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+30]-4980805)
							|((short) s.XmlData[s.XmlIndex+32]- 68))!=0) {
									s.EmitScanError("TD-EVENT-SERVICE-INSTANCE-FIELD");
								}
								s.XmlIndex+= 33;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-SERVICE-INSTANCE-METHOD";
						// Reserves 34 for a 33-character span made of eight longs covering offsets
						// 1 to 32, with no uint or single-character tail.
						s.Reserve(34);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'R'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-23081244448456749)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-19422061160628310)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-23362758079217709)
							|( *(long*)&s.XmlData[s. XmlIndex+ 21]-18859158451322964)
							|( *(long*)&s.XmlData[s. XmlIndex+ 25]-19422104108466245)
							|( *(long*)&s.XmlData[s. XmlIndex+ 29]-19140637723459668))==0
							&& s.IsNotIdentCharFollowing(33)) {
							s.XmlIndex+= 33;
							vic_Choice = TD_EVENT_SERVICE_INSTANCE_METHOD.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 34 characters, so 35 are reserved and the
								// cursor moves 34.
								s.Reserve(35);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-23081244448456749)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-19422061160628310)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-23362758079217709)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-18859158451322964)
							|( *(long*)&s.XmlData[s.XmlIndex+26]-19422104108466245)
							|( *(long*)&s.XmlData[s.XmlIndex+30]-19140637723459668))!=0) {
									s.EmitScanError("TD-EVENT-SERVICE-INSTANCE-METHOD");
								}
								s.XmlIndex+= 34;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						// This name is a prefix of the TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE
						// name tried next, and this block runs first. The test at offset 31, just
						// past the 31-character span, decides whether input goes to this parser or
						// falls through to the longer one.
						s.TagStack[ s.TagDepth] = "TD-EVENT-SWC-INTERNAL-BEHAVIOR";
						s.Reserve(32);
						// The span is 31 characters, the same layout as the first block (seven
						// longs and a uint), with only the long at offset 9 and the pre-check
						// character different.
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'C'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-18859197107208237)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-23644233055928365)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-18296208499015749)
							|( *(long*)&s.XmlData[s. XmlIndex+ 21]-19422056863825996)
							|( *(long*)&s.XmlData[s. XmlIndex+ 25]-20548042671325256)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 29]-5374031))==0
							&& s.IsNotIdentCharFollowing(31)) {
							s.XmlIndex+= 31;
							vic_Choice = TD_EVENT_SWC_INTERNAL_BEHAVIOR.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 32 characters, so 33 are reserved and the
								// cursor moves 32.
								s.Reserve(33);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-18859197107208237)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-23644233055928365)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-18296208499015749)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-19422056863825996)
							|( *(long*)&s.XmlData[s.XmlIndex+26]-20548042671325256)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+30]-5374031))!=0) {
									s.EmitScanError("TD-EVENT-SWC-INTERNAL-BEHAVIOR");
								}
								s.XmlIndex+= 32;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE";
						// Longest alternative: ten longs cover offsets 1 to 40, giving a
						// 41-character span and a reservation of 42.
						s.Reserve(42);
						// The first eight chunks here use the same constants as the previous
						// block, so the shorter name's block can only fail on the test at offset
						// 31, not on the compare itself.
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'C'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-18859197107208237)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-23644233055928365)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-18296208499015749)
							|( *(long*)&s.XmlData[s. XmlIndex+ 21]-19422056863825996)
							|( *(long*)&s.XmlData[s. XmlIndex+ 25]-20548042671325256)
							|( *(long*)&s.XmlData[s. XmlIndex+ 29]-23081141369176143)
							|( *(long*)&s.XmlData[s. XmlIndex+ 33]-23081244447604805)
							|( *(long*)&s.XmlData[s. XmlIndex+ 37]-19422061160955973))==0
							&& s.IsNotIdentCharFollowing(41)) {
							s.XmlIndex+= 41;
							vic_Choice = TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 42 characters, so 43 are reserved and the
								// cursor moves 42.
								s.Reserve(43);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-18859197107208237)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-23644233055928365)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-18296208499015749)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-19422056863825996)
							|( *(long*)&s.XmlData[s.XmlIndex+26]-20548042671325256)
							|( *(long*)&s.XmlData[s.XmlIndex+30]-23081141369176143)
							|( *(long*)&s.XmlData[s.XmlIndex+34]-23081244447604805)
							|( *(long*)&s.XmlData[s.XmlIndex+38]-19422061160955973))!=0) {
									s.EmitScanError("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
								}
								s.XmlIndex+= 42;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-TRIGGER";
						// Reserves 18 for a 17-character span of four longs covering offsets 1 to
						// 16.
						s.Reserve(18);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'I'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-20548025492701229)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-23081244447670343))==0
							&& s.IsNotIdentCharFollowing(17)) {
							s.XmlIndex+= 17;
							vic_Choice = TD_EVENT_TRIGGER.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 18 characters, so 19 are reserved.
								s.Reserve(19);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-20548025492701229)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-23081244447670343))!=0) {
									s.EmitScanError("TD-EVENT-TRIGGER");
								}
								s.XmlIndex+= 18;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-TT-CAN-CYCLE-START";
						// Reserves 29 for a 28-character span: six longs to offset 24, a uint at
						// 25 and 26, and one character at 27.
						s.Reserve(29);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== '-'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-12666734734737453)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-12666708963688515)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-21392385998651459)
							|( *(long*)&s.XmlData[s. XmlIndex+ 21]-23644254528929861)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 25]-5374017)
							|((short) s.XmlData[s. XmlIndex+ 27]- 84))==0
							&& s.IsNotIdentCharFollowing(28)) {
							s.XmlIndex+= 28;
							vic_Choice = TD_EVENT_TT_CAN_CYCLE_START.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 29 characters, so 30 are reserved and the
								// cursor moves 29.
								s.Reserve(30);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-12666734734737453)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-12666708963688515)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-21392385998651459)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-23644254528929861)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+26]-5374017)
							|((short) s.XmlData[s.XmlIndex+28]- 84))!=0) {
									s.EmitScanError("TD-EVENT-TT-CAN-CYCLE-START");
								}
								s.XmlIndex+= 29;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-VARIABLE-DATA-PROTOTYPE";
						// Reserves 34 for a 33-character span of eight longs covering offsets 1 to
						// 32.
						s.Reserve(34);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'R'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-23081227268784173)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-21392381702111305)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-18296165546917957)
							|( *(long*)&s.XmlData[s. XmlIndex+ 21]-22518191414640724)
							|( *(long*)&s.XmlData[s. XmlIndex+ 25]-22236883942572114)
							|( *(long*)&s.XmlData[s. XmlIndex+ 29]-19422116996251732))==0
							&& s.IsNotIdentCharFollowing(33)) {
							s.XmlIndex+= 33;
							vic_Choice = TD_EVENT_VARIABLE_DATA_PROTOTYPE.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 34 characters, so 35 are reserved.
								s.Reserve(35);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-23081227268784173)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-21392381702111305)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-18296165546917957)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-22518191414640724)
							|( *(long*)&s.XmlData[s.XmlIndex+26]-22236883942572114)
							|( *(long*)&s.XmlData[s.XmlIndex+30]-19422116996251732))!=0) {
									s.EmitScanError("TD-EVENT-VARIABLE-DATA-PROTOTYPE");
								}
								s.XmlIndex+= 34;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						s.TagStack[ s.TagDepth] = "TD-EVENT-VFB-REFERENCE";
						// Reserves 24 for a 23-character span: five longs to offset 20 and a uint
						// at 21 and 22.
						s.Reserve(24);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'B'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-19421966671020116)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-18577649116250157)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-19703544727863341)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-21955344541548613)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 21]-4522051))==0
							&& s.IsNotIdentCharFollowing(23)) {
							s.XmlIndex+= 23;
							vic_Choice = TD_EVENT_VFB_REFERENCE.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 24 characters, so 25 are reserved and the
								// cursor moves 24.
								s.Reserve(25);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-19421966671020116)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-18577649116250157)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-19703544727863341)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-21955344541548613)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+22]-4522051))!=0) {
									s.EmitScanError("TD-EVENT-VFB-REFERENCE");
								}
								s.XmlIndex+= 24;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					if (vic_Choice == null) {
						s.TagDepth+= 1;
						// The only alternative whose first long constant differs from the other 21
						// blocks'. Its span is 31 characters, one more than the 30-character name.
						s.TagStack[ s.TagDepth] = "TIMING-DESCRIPTION-EVENT-CHAIN";
						s.Reserve(32);
						if (s.XmlData[s. XmlIndex]== '<'
							 && s.XmlData[s. XmlIndex+ 12]== 'R'
							 && (( *(long*)&s.XmlData[s. XmlIndex+ 1]-20548004017143892)
							|( *(long*)&s.XmlData[s. XmlIndex+ 5]-19140491694506062)
							|( *(long*)&s.XmlData[s. XmlIndex+ 9]-23081235858522181)
							|( *(long*)&s.XmlData[s. XmlIndex+ 13]-20548034082373705)
							|( *(long*)&s.XmlData[s. XmlIndex+ 17]-19421966671675471)
							|( *(long*)&s.XmlData[s. XmlIndex+ 21]-23644233055666262)
							|( *(long*)&s.XmlData[s. XmlIndex+ 25]-18296182728228909)
							|((long)*(uint*)&s.XmlData[s. XmlIndex+ 29]-5111881))==0
							&& s.IsNotIdentCharFollowing(31)) {
							s.XmlIndex+= 31;
							vic_Choice = TIMING_DESCRIPTION_EVENT_CHAIN.FromXml(s, out bool bScanEndTag_cc);

							if (bScanEndTag_cc){
								// The closing span is 32 characters, so 33 are reserved and the
								// cursor moves 32.
								s.Reserve(33);
								if ((((long)*(uint*)&s.XmlData[s.XmlIndex]-3080252)
							|( *(long*)&s.XmlData[s.XmlIndex+2]-20548004017143892)
							|( *(long*)&s.XmlData[s.XmlIndex+6]-19140491694506062)
							|( *(long*)&s.XmlData[s.XmlIndex+10]-23081235858522181)
							|( *(long*)&s.XmlData[s.XmlIndex+14]-20548034082373705)
							|( *(long*)&s.XmlData[s.XmlIndex+18]-19421966671675471)
							|( *(long*)&s.XmlData[s.XmlIndex+22]-23644233055666262)
							|( *(long*)&s.XmlData[s.XmlIndex+26]-18296182728228909)
							|((long)*(uint*)&s.XmlData[s.XmlIndex+30]-5111881))!=0) {
									s.EmitScanError("TIMING-DESCRIPTION-EVENT-CHAIN");
								}
								s.XmlIndex+= 32;
								if (s.XmlData[s.XmlIndex]== '>') {
									s.XmlIndex += 1;
								} else {
									s.ScanEndTag();
								}

							}
						}
						s.TagDepth-= 1;
					}
					// None of the 22 names matched at the cursor, for example at this element's
					// own end tag or an unlisted child. The loop stops there and leaves that text
					// unconsumed.
					if (vic_Choice == null) {
						break;
					}
					// The list is created only when the first child arrives, so an element with no
					// recognised children keeps m_Choice null rather than an empty list.
					if (vi_object.m_Choice == null) {
						vi_object.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();
					}
					// Children are appended in document order, the same order WriteXml later
					// writes them in.
					vi_object.m_Choice.Add(vic_Choice);
				}
				if (vi_object.m_Choice != null) {
					// Drops unused capacity once all children are read. It is skipped when no
					// child was found, because the list was never created.
					vi_object.m_Choice.TrimExcess();
				}
				// Comments after the last child are passed over, so the caller finds this
				// element's closing tag directly.
				s.XmlSkipComments();
			} 
			else {
				// On the path where the start tag had no content, only comments are skipped, and
				// m_Choice stays null.
				s.XmlSkipComments();
			}
			// The closing tag of this element is not read here; callers handle it, as this method
			// does for each child after that child's FromXml returns.
			return vi_object;
		}


	}
}
