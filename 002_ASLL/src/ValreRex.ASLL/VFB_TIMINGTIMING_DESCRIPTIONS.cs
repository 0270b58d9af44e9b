/*
 * Converts a timing-descriptions element between its object form, a list of timing events and
 * event chains of twenty-two types, and XML text. Writing opens the element with the caller's tag
 * and emits each list item under the element name of the type it casts to. It then closes the tag.
 * Reading starts just after the element's name and repeatedly skips whitespace, then tries the
 * twenty-two child names in a fixed order; each match is parsed by that type's own __FromXml and
 * its closing tag is consumed here. The first position that matches no child name ends the loop
 * and is left for the caller. FromXml reads a whole string, while __ToXml and __FromXml serve the
 * nested case where this element sits inside another.
 */
using ValreRex.Xml.Dialects.File_VFB_TIMINGTIMING_DESCRIPTIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL
{
	public partial class VFB_TIMINGTIMING_DESCRIPTIONS {
		/// <summary>
		/// Backing list for Choice. Null means no children, both when it was never set and after
		/// reading an element with no recognised child, because __FromXml creates the list only on
		/// its first match. Items keep document order and can be any of the twenty-two types
		/// handled below.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;
		
		/// <summary>
		/// Timing description events and event chains of this element.
		/// </summary>
		public List<ARIdentifiable> Choice {
			// Returns the field's reference itself, so adding to the returned list changes what
			// __ToXml writes.
			get { return this.m_Choice; }
			// Null is accepted and is written by __ToXml as an element with no children.
			set { this.m_Choice = value; }
		}
		
		/// <summary>
		/// Serialize this object to xml
		/// </summary>
		/// <param name="sbXml">Stream the Xml should be written to.</param>
		/// <param name="sTag">The XML tag of this class instance.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			// Writes the whole element; the line break below is added only at this outer level, so
			// nested calls through __ToXml do not get this extra pair.
			this.__ToXml(sbXml, sTag);
			// Carriage return and line feed are appended in one call, after whatever AppendEndTag
			// wrote.
			sbXml.Append('\r', (char) '\n');
		}
        
		internal void __ToXml(XmlStreamWriter sbXml, string sTag) {
			// '<', the tag, '>' and the CR LF pair take tag length plus four characters, and one
			// more is reserved. For a 19-character tag such as TD-EVENT-BSW-MODULE this gives 24.
			int nLength = 5 + sTag.Length;
			sbXml.Reserve((UInt32) nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// '>' and the line break go out together, so the first child starts on a new line.
			sbXml.Append('>', (char) '\r', (char) '\n');
			// A null list writes just the opening and closing tags, and an empty list gives the
			// same output. Both read back as a null Choice, since __FromXml creates the list only
			// when a child is found.
			if ((this.m_Choice != null)) {
				// Items are written in list order, which is the order __FromXml appends them when
				// reading back.
				foreach (ARIdentifiable item in m_Choice) {
					
					// Each item is cast with 'as' to all twenty-two types in turn, with separate
					// ifs rather than else-if. A null item, or one that casts to none of them,
					// writes nothing. Each name passed here is the same string __FromXml looks
					// for.
					TD_EVENT_BSW_INTERNAL_BEHAVIOR TD_EVENT_BSW_INTERNAL_BEHAVIORItem = item as TD_EVENT_BSW_INTERNAL_BEHAVIOR;
					if ((TD_EVENT_BSW_INTERNAL_BEHAVIORItem != null)) {
						// The same element name is passed as both string arguments of the child's
						// ToXml.
						TD_EVENT_BSW_INTERNAL_BEHAVIORItem.ToXml(sbXml, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", "TD-EVENT-BSW-INTERNAL-BEHAVIOR");
					}
					
					TD_EVENT_BSW_MODE_DECLARATION TD_EVENT_BSW_MODE_DECLARATIONItem = item as TD_EVENT_BSW_MODE_DECLARATION;
					if ((TD_EVENT_BSW_MODE_DECLARATIONItem != null)) {
						TD_EVENT_BSW_MODE_DECLARATIONItem.ToXml(sbXml, "TD-EVENT-BSW-MODE-DECLARATION", "TD-EVENT-BSW-MODE-DECLARATION");
					}
					
					TD_EVENT_BSW_MODULE TD_EVENT_BSW_MODULEItem = item as TD_EVENT_BSW_MODULE;
					if ((TD_EVENT_BSW_MODULEItem != null)) {
						TD_EVENT_BSW_MODULEItem.ToXml(sbXml, "TD-EVENT-BSW-MODULE", "TD-EVENT-BSW-MODULE");
					}
					
					TD_EVENT_COMPLEX TD_EVENT_COMPLEXItem = item as TD_EVENT_COMPLEX;
					if ((TD_EVENT_COMPLEXItem != null)) {
						TD_EVENT_COMPLEXItem.ToXml(sbXml, "TD-EVENT-COMPLEX", "TD-EVENT-COMPLEX");
					}
					
					TD_EVENT_FR_CLUSTER_CYCLE_START TD_EVENT_FR_CLUSTER_CYCLE_STARTItem = item as TD_EVENT_FR_CLUSTER_CYCLE_START;
					if ((TD_EVENT_FR_CLUSTER_CYCLE_STARTItem != null)) {
						TD_EVENT_FR_CLUSTER_CYCLE_STARTItem.ToXml(sbXml, "TD-EVENT-FR-CLUSTER-CYCLE-START", "TD-EVENT-FR-CLUSTER-CYCLE-START");
					}
					
					TD_EVENT_FRAME TD_EVENT_FRAMEItem = item as TD_EVENT_FRAME;
					if ((TD_EVENT_FRAMEItem != null)) {
						TD_EVENT_FRAMEItem.ToXml(sbXml, "TD-EVENT-FRAME", "TD-EVENT-FRAME");
					}
					
					// Written under its own longer name. On reading, this name is tried after
					// TD-EVENT-FRAME, whose name is a prefix of it.
					TD_EVENT_FRAME_ETHERNET TD_EVENT_FRAME_ETHERNETItem = item as TD_EVENT_FRAME_ETHERNET;
					if ((TD_EVENT_FRAME_ETHERNETItem != null)) {
						TD_EVENT_FRAME_ETHERNETItem.ToXml(sbXml, "TD-EVENT-FRAME-ETHERNET", "TD-EVENT-FRAME-ETHERNET");
					}
					
					TD_EVENT_I_PDU TD_EVENT_I_PDUItem = item as TD_EVENT_I_PDU;
					if ((TD_EVENT_I_PDUItem != null)) {
						TD_EVENT_I_PDUItem.ToXml(sbXml, "TD-EVENT-I-PDU", "TD-EVENT-I-PDU");
					}
					
					TD_EVENT_I_SIGNAL TD_EVENT_I_SIGNALItem = item as TD_EVENT_I_SIGNAL;
					if ((TD_EVENT_I_SIGNALItem != null)) {
						TD_EVENT_I_SIGNALItem.ToXml(sbXml, "TD-EVENT-I-SIGNAL", "TD-EVENT-I-SIGNAL");
					}
					
					TD_EVENT_MODE_DECLARATION TD_EVENT_MODE_DECLARATIONItem = item as TD_EVENT_MODE_DECLARATION;
					if ((TD_EVENT_MODE_DECLARATIONItem != null)) {
						TD_EVENT_MODE_DECLARATIONItem.ToXml(sbXml, "TD-EVENT-MODE-DECLARATION", "TD-EVENT-MODE-DECLARATION");
					}
					
					TD_EVENT_OPERATION TD_EVENT_OPERATIONItem = item as TD_EVENT_OPERATION;
					if ((TD_EVENT_OPERATIONItem != null)) {
						TD_EVENT_OPERATIONItem.ToXml(sbXml, "TD-EVENT-OPERATION", "TD-EVENT-OPERATION");
					}
					
					TD_EVENT_SERVICE_INSTANCE_DISCOVERY TD_EVENT_SERVICE_INSTANCE_DISCOVERYItem = item as TD_EVENT_SERVICE_INSTANCE_DISCOVERY;
					if ((TD_EVENT_SERVICE_INSTANCE_DISCOVERYItem != null)) {
						TD_EVENT_SERVICE_INSTANCE_DISCOVERYItem.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", "TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
					}
					
					TD_EVENT_SERVICE_INSTANCE_EVENT TD_EVENT_SERVICE_INSTANCE_EVENTItem = item as TD_EVENT_SERVICE_INSTANCE_EVENT;
					if ((TD_EVENT_SERVICE_INSTANCE_EVENTItem != null)) {
						TD_EVENT_SERVICE_INSTANCE_EVENTItem.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-EVENT", "TD-EVENT-SERVICE-INSTANCE-EVENT");
					}
					
					TD_EVENT_SERVICE_INSTANCE_FIELD TD_EVENT_SERVICE_INSTANCE_FIELDItem = item as TD_EVENT_SERVICE_INSTANCE_FIELD;
					if ((TD_EVENT_SERVICE_INSTANCE_FIELDItem != null)) {
						TD_EVENT_SERVICE_INSTANCE_FIELDItem.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-FIELD", "TD-EVENT-SERVICE-INSTANCE-FIELD");
					}
					
					TD_EVENT_SERVICE_INSTANCE_METHOD TD_EVENT_SERVICE_INSTANCE_METHODItem = item as TD_EVENT_SERVICE_INSTANCE_METHOD;
					if ((TD_EVENT_SERVICE_INSTANCE_METHODItem != null)) {
						TD_EVENT_SERVICE_INSTANCE_METHODItem.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-METHOD", "TD-EVENT-SERVICE-INSTANCE-METHOD");
					}
					
					TD_EVENT_SWC_INTERNAL_BEHAVIOR TD_EVENT_SWC_INTERNAL_BEHAVIORItem = item as TD_EVENT_SWC_INTERNAL_BEHAVIOR;
					if ((TD_EVENT_SWC_INTERNAL_BEHAVIORItem != null)) {
						TD_EVENT_SWC_INTERNAL_BEHAVIORItem.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", "TD-EVENT-SWC-INTERNAL-BEHAVIOR");
					}
					
					// On reading, TD-EVENT-SWC-INTERNAL-BEHAVIOR is tried first and shares this
					// name's first 30 characters.
					TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEItem = item as TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE;
					if ((TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEItem != null)) {
						TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEItem.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
					}
					
					TD_EVENT_TRIGGER TD_EVENT_TRIGGERItem = item as TD_EVENT_TRIGGER;
					if ((TD_EVENT_TRIGGERItem != null)) {
						TD_EVENT_TRIGGERItem.ToXml(sbXml, "TD-EVENT-TRIGGER", "TD-EVENT-TRIGGER");
					}
					
					TD_EVENT_TT_CAN_CYCLE_START TD_EVENT_TT_CAN_CYCLE_STARTItem = item as TD_EVENT_TT_CAN_CYCLE_START;
					if ((TD_EVENT_TT_CAN_CYCLE_STARTItem != null)) {
						TD_EVENT_TT_CAN_CYCLE_STARTItem.ToXml(sbXml, "TD-EVENT-TT-CAN-CYCLE-START", "TD-EVENT-TT-CAN-CYCLE-START");
					}
					
					TD_EVENT_VARIABLE_DATA_PROTOTYPE TD_EVENT_VARIABLE_DATA_PROTOTYPEItem = item as TD_EVENT_VARIABLE_DATA_PROTOTYPE;
					if ((TD_EVENT_VARIABLE_DATA_PROTOTYPEItem != null)) {
						TD_EVENT_VARIABLE_DATA_PROTOTYPEItem.ToXml(sbXml, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", "TD-EVENT-VARIABLE-DATA-PROTOTYPE");
					}
					
					TD_EVENT_VFB_REFERENCE TD_EVENT_VFB_REFERENCEItem = item as TD_EVENT_VFB_REFERENCE;
					if ((TD_EVENT_VFB_REFERENCEItem != null)) {
						TD_EVENT_VFB_REFERENCEItem.ToXml(sbXml, "TD-EVENT-VFB-REFERENCE", "TD-EVENT-VFB-REFERENCE");
					}
					
					// The only type whose element name does not begin with TD-EVENT-; it is last
					// here as it is last in the read order.
					TIMING_DESCRIPTION_EVENT_CHAIN TIMING_DESCRIPTION_EVENT_CHAINItem = item as TIMING_DESCRIPTION_EVENT_CHAIN;
					if ((TIMING_DESCRIPTION_EVENT_CHAINItem != null)) {
						TIMING_DESCRIPTION_EVENT_CHAINItem.ToXml(sbXml, "TIMING-DESCRIPTION-EVENT-CHAIN", "TIMING-DESCRIPTION-EVENT-CHAIN");
					}
				}
			}
			// Closes with the same sTag used for the opening tag, so the caller picks the element
			// name for both ends.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Instantiate this class with the content of the serialized XML string.
		/// </summary>
		/// <param name="sXml">The XML string to instantiate this class with.</param>
		public static VFB_TIMINGTIMING_DESCRIPTIONS FromXml(string sXml) {
			// The scanner gets the whole string, "TIMING-DESCRIPTIONS" and false. The using block
			// disposes it whether __FromXml returns or throws.
			using (XmlScanner objScanner = new XmlScanner(sXml, "TIMING-DESCRIPTIONS", false)) {
				// The out flag, which says whether content followed the start tag, is discarded,
				// and this method matches no end tag.
				return VFB_TIMINGTIMING_DESCRIPTIONS.__FromXml(objScanner, out bool bScanEndTag);
			} 
		}

		/// <summary>
		/// Reads the UTF-16 character at index nPos through the scanner's raw pointer pszXmlc. This
		/// method has no range check, and each SpareSpace width below equals the number of
		/// characters the following reads span.
		/// </summary>
		private static unsafe char ReadChar(XmlScanner objScanner, uint nPos) {
			return ((char*) objScanner.pszXmlc)[nPos];
		}

		/// <summary>
		/// True when '&lt;' at pos is followed by every character of sTag. Nothing past the name is
		/// examined, so on "&lt;TD-EVENT-FRAME-ETHERNET" the call with "TD-EVENT-FRAME" also
		/// returns true. pos is not moved.
		/// </summary>
		private static bool MatchStartTag(XmlScanner objScanner, string sTag) {
			if (ReadChar(objScanner, objScanner.pos) != '<') {
				return false;
			}
			// Compares sTag.Length characters starting one past the '<'; reads span 1 +
			// sTag.Length characters from pos.
			for (int i = 0; i < sTag.Length; i++) {
				if (ReadChar(objScanner, objScanner.pos + 1 + (uint) i) != sTag[i]) {
					return false;
				}
			}
			return true;
		}

		private static bool MatchEndTag(XmlScanner objScanner, string sTag) {
			// Both '<' and '/' are required, so a start tag at pos is rejected here.
			if (ReadChar(objScanner, objScanner.pos) != '<' || ReadChar(objScanner, objScanner.pos + 1) != '/') {
				return false;
			}
			// Compares the name starting two past pos. pos is not moved, and the closing '>' is
			// left for the caller.
			for (int i = 0; i < sTag.Length; i++) {
				if (ReadChar(objScanner, objScanner.pos + 2 + (uint) i) != sTag[i]) {
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Parses one element whose '&lt;' and name the caller has already consumed, so pos is just
		/// after the name on entry. bScanEndTag tells the caller whether content was parsed and its
		/// end tag must now be matched. When false, this method only skips whitespace after
		/// TryGetEndTag.
		/// </summary>
		internal static VFB_TIMINGTIMING_DESCRIPTIONS __FromXml(XmlScanner objScanner, out bool bScanEndTag) {
			// Created before the tag end is examined, so every path returns a non-null object.
			VFB_TIMINGTIMING_DESCRIPTIONS objThis = new VFB_TIMINGTIMING_DESCRIPTIONS();
			// True is the default for the plain '>' case; only TryGetEndTag's result can turn it
			// false.
			bScanEndTag = true;
			// 62 is '>'. When the name is followed directly by it, pos moves past it into the
			// content.
			if (ReadChar(objScanner, objScanner.pos) == (Char)62) {
				objScanner.pos++;
			} else {
				// Any other character leaves the rest of the start tag to the scanner, and its
				// result decides whether content is parsed below.
				bScanEndTag = objScanner.TryGetEndTag();
			}
			if (bScanEndTag) {
				// Each pass parses at most one child: the first of the twenty-two names that
				// matches at pos. A pass that matches none ends the loop. The parent's own "</"
				// always ends it, because '/' never equals a name's first character.
				while (true) {
					// Whitespace between siblings is skipped so each match begins at '<'.
					objScanner.ScanWhitespaces();
					// Reset on every pass. Once a block sets it, every later if (item == null)
					// block is skipped, so the order of the blocks decides which name wins when
					// two could match.
					ARIdentifiable item = null;
					// The candidate's name is pushed for as long as it is tried. The decrement
					// after the block runs whether or not it matched, so every candidate starts at
					// the same depth.
					objScanner.stack++;
					// Written at the new depth; the next candidate pushes to the same index and
					// overwrites it.
					objScanner.tagstack[objScanner.stack] = "TD-EVENT-BSW-INTERNAL-BEHAVIOR";
					// 32 is the span the next checks read: '<', the 30-character name, and the
					// character TestAt looks at just past it.
					objScanner.SpareSpace((UInt32) 32);
					// TestAt(31) looks at pos + 31, the first character after the name.
					// MatchStartTag alone only confirms the prefix.
					if (MatchStartTag(objScanner, "TD-EVENT-BSW-INTERNAL-BEHAVIOR") && objScanner.TestAt(31)) {
						// Moves past '<' and the name, the position where the child's __FromXml
						// expects to start.
						objScanner.pos = (objScanner.pos + 31);
						if ((item != null)) {
							throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", objScanner.Marker);
						}
						bool __bScanEndTag;
						// The child continues from just after its name and reports through
						// __bScanEndTag whether its end tag now follows.
						item = TD_EVENT_BSW_INTERNAL_BEHAVIOR.__FromXml(objScanner, out __bScanEndTag);
						// False means the child had nothing to close, so no end tag is looked for.
						if (__bScanEndTag) {
							// 33 covers "</", the 30-character name, and the following character
							// checked for '>'.
							objScanner.SpareSpace((UInt32) 33);
							// If the child stopped anywhere other than its own end tag, for
							// instance at an element it does not know, UnscannedException is
							// called with the child's name.
							if (!MatchEndTag(objScanner, "TD-EVENT-BSW-INTERNAL-BEHAVIOR")) {
								objScanner.UnscannedException("TD-EVENT-BSW-INTERNAL-BEHAVIOR");
							}
							// Skips "</" and the name (2 + 30 = 32), leaving pos on the character
							// after the name.
							objScanner.pos = (objScanner.pos + 32);
							// A '>' right after the name is consumed here; any other character is
							// left to TryMatchEndTag, whose return value is not used.
							if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
								objScanner.pos++;
							} else {
								objScanner.TryMatchEndTag();
							}
						}
					}
					// Pops the name pushed for the first candidate, also when it did not match.
					objScanner.stack--;
					// Each later block runs only if nothing has matched yet on this pass. Every
					// block repeats the same steps with offsets n + 2, n + 1, n + 1, n + 3 and n +
					// 2 for a name of length n. For the 29-character TD-EVENT-BSW-MODE-DECLARATION
					// these are 31, 30, 30, 32 and 31.
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-BSW-MODE-DECLARATION";
						objScanner.SpareSpace((UInt32) 31);
						if (MatchStartTag(objScanner, "TD-EVENT-BSW-MODE-DECLARATION") && objScanner.TestAt(30)) {
							objScanner.pos = (objScanner.pos + 30);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-BSW-MODE-DECLARATION", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_BSW_MODE_DECLARATION.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 32);
								if (!MatchEndTag(objScanner, "TD-EVENT-BSW-MODE-DECLARATION")) {
									objScanner.UnscannedException("TD-EVENT-BSW-MODE-DECLARATION");
								}
								objScanner.pos = (objScanner.pos + 31);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-BSW-MODULE";
						objScanner.SpareSpace((UInt32) 21);
						if (MatchStartTag(objScanner, "TD-EVENT-BSW-MODULE") && objScanner.TestAt(20)) {
							objScanner.pos = (objScanner.pos + 20);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-BSW-MODULE", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_BSW_MODULE.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 22);
								if (!MatchEndTag(objScanner, "TD-EVENT-BSW-MODULE")) {
									objScanner.UnscannedException("TD-EVENT-BSW-MODULE");
								}
								objScanner.pos = (objScanner.pos + 21);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-COMPLEX";
						objScanner.SpareSpace((UInt32) 18);
						if (MatchStartTag(objScanner, "TD-EVENT-COMPLEX") && objScanner.TestAt(17)) {
							objScanner.pos = (objScanner.pos + 17);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-COMPLEX", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_COMPLEX.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 19);
								if (!MatchEndTag(objScanner, "TD-EVENT-COMPLEX")) {
									objScanner.UnscannedException("TD-EVENT-COMPLEX");
								}
								objScanner.pos = (objScanner.pos + 18);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}

					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-FR-CLUSTER-CYCLE-START";
						objScanner.SpareSpace((UInt32) 33);
						if (MatchStartTag(objScanner, "TD-EVENT-FR-CLUSTER-CYCLE-START") && objScanner.TestAt(32)) {
							objScanner.pos = (objScanner.pos + 32);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-FR-CLUSTER-CYCLE-START", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_FR_CLUSTER_CYCLE_START.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 34);
								if (!MatchEndTag(objScanner, "TD-EVENT-FR-CLUSTER-CYCLE-START")) {
									objScanner.UnscannedException("TD-EVENT-FR-CLUSTER-CYCLE-START");
								}
								objScanner.pos = (objScanner.pos + 33);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						// TD-EVENT-FRAME is tried before TD-EVENT-FRAME-ETHERNET, and
						// MatchStartTag returns true for both on "<TD-EVENT-FRAME-ETHERNET". The
						// TestAt(15) result at the '-' after FRAME is the only further condition
						// on this branch.
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-FRAME";
						objScanner.SpareSpace((UInt32) 16);
						if (MatchStartTag(objScanner, "TD-EVENT-FRAME") && objScanner.TestAt(15)) {
							objScanner.pos = (objScanner.pos + 15);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-FRAME", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_FRAME.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 17);
								if (!MatchEndTag(objScanner, "TD-EVENT-FRAME")) {
									objScanner.UnscannedException("TD-EVENT-FRAME");
								}
								objScanner.pos = (objScanner.pos + 16);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						// Reached for "<TD-EVENT-FRAME-ETHERNET" only if the TD-EVENT-FRAME block
						// above left item null.
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-FRAME-ETHERNET";
						objScanner.SpareSpace((UInt32) 25);
						if (MatchStartTag(objScanner, "TD-EVENT-FRAME-ETHERNET") && objScanner.TestAt(24)) {
							objScanner.pos = (objScanner.pos + 24);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-FRAME-ETHERNET", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_FRAME_ETHERNET.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 26);
								if (!MatchEndTag(objScanner, "TD-EVENT-FRAME-ETHERNET")) {
									objScanner.UnscannedException("TD-EVENT-FRAME-ETHERNET");
								}
								objScanner.pos = (objScanner.pos + 25);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-I-PDU";
						objScanner.SpareSpace((UInt32) 16);
						if (MatchStartTag(objScanner, "TD-EVENT-I-PDU") && objScanner.TestAt(15)) {
							objScanner.pos = (objScanner.pos + 15);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-I-PDU", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_I_PDU.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 17);
								if (!MatchEndTag(objScanner, "TD-EVENT-I-PDU")) {
									objScanner.UnscannedException("TD-EVENT-I-PDU");
								}
								objScanner.pos = (objScanner.pos + 16);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-I-SIGNAL";
						objScanner.SpareSpace((UInt32) 19);
						if (MatchStartTag(objScanner, "TD-EVENT-I-SIGNAL") && objScanner.TestAt(18)) {
							objScanner.pos = (objScanner.pos + 18);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-I-SIGNAL", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_I_SIGNAL.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 20);
								if (!MatchEndTag(objScanner, "TD-EVENT-I-SIGNAL")) {
									objScanner.UnscannedException("TD-EVENT-I-SIGNAL");
								}
								objScanner.pos = (objScanner.pos + 19);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-MODE-DECLARATION";
						objScanner.SpareSpace((UInt32) 27);
						if (MatchStartTag(objScanner, "TD-EVENT-MODE-DECLARATION") && objScanner.TestAt(26)) {
							objScanner.pos = (objScanner.pos + 26);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-MODE-DECLARATION", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_MODE_DECLARATION.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 28);
								if (!MatchEndTag(objScanner, "TD-EVENT-MODE-DECLARATION")) {
									objScanner.UnscannedException("TD-EVENT-MODE-DECLARATION");
								}
								objScanner.pos = (objScanner.pos + 27);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-OPERATION";
						objScanner.SpareSpace((UInt32) 20);
						if (MatchStartTag(objScanner, "TD-EVENT-OPERATION") && objScanner.TestAt(19)) {
							objScanner.pos = (objScanner.pos + 19);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-OPERATION", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_OPERATION.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 21);
								if (!MatchEndTag(objScanner, "TD-EVENT-OPERATION")) {
									objScanner.UnscannedException("TD-EVENT-OPERATION");
								}
								objScanner.pos = (objScanner.pos + 20);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-SERVICE-INSTANCE-DISCOVERY";
						objScanner.SpareSpace((UInt32) 37);
						if (MatchStartTag(objScanner, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY") && objScanner.TestAt(36)) {
							objScanner.pos = (objScanner.pos + 36);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_SERVICE_INSTANCE_DISCOVERY.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 38);
								if (!MatchEndTag(objScanner, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY")) {
									objScanner.UnscannedException("TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
								}
								objScanner.pos = (objScanner.pos + 37);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-SERVICE-INSTANCE-EVENT";
						objScanner.SpareSpace((UInt32) 33);
						if (MatchStartTag(objScanner, "TD-EVENT-SERVICE-INSTANCE-EVENT") && objScanner.TestAt(32)) {
							objScanner.pos = (objScanner.pos + 32);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-SERVICE-INSTANCE-EVENT", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_SERVICE_INSTANCE_EVENT.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 34);
								if (!MatchEndTag(objScanner, "TD-EVENT-SERVICE-INSTANCE-EVENT")) {
									objScanner.UnscannedException("TD-EVENT-SERVICE-INSTANCE-EVENT");
								}
								objScanner.pos = (objScanner.pos + 33);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-SERVICE-INSTANCE-FIELD";
						objScanner.SpareSpace((UInt32) 33);
						if (MatchStartTag(objScanner, "TD-EVENT-SERVICE-INSTANCE-FIELD") && objScanner.TestAt(32)) {
							objScanner.pos = (objScanner.pos + 32);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-SERVICE-INSTANCE-FIELD", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_SERVICE_INSTANCE_FIELD.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 34);
								if (!MatchEndTag(objScanner, "TD-EVENT-SERVICE-INSTANCE-FIELD")) {
									objScanner.UnscannedException("TD-EVENT-SERVICE-INSTANCE-FIELD");
								}
								objScanner.pos = (objScanner.pos + 33);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-SERVICE-INSTANCE-METHOD";
						objScanner.SpareSpace((UInt32) 34);
						if (MatchStartTag(objScanner, "TD-EVENT-SERVICE-INSTANCE-METHOD") && objScanner.TestAt(33)) {
							objScanner.pos = (objScanner.pos + 33);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-SERVICE-INSTANCE-METHOD", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_SERVICE_INSTANCE_METHOD.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 35);
								if (!MatchEndTag(objScanner, "TD-EVENT-SERVICE-INSTANCE-METHOD")) {
									objScanner.UnscannedException("TD-EVENT-SERVICE-INSTANCE-METHOD");
								}
								objScanner.pos = (objScanner.pos + 34);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						// This name is also a prefix of TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE,
						// which is tried next. The character at pos + 31 tested by TestAt(31) is
						// the first one where the two names differ.
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-SWC-INTERNAL-BEHAVIOR";
						objScanner.SpareSpace((UInt32) 32);
						if (MatchStartTag(objScanner, "TD-EVENT-SWC-INTERNAL-BEHAVIOR") && objScanner.TestAt(31)) {
							objScanner.pos = (objScanner.pos + 31);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_SWC_INTERNAL_BEHAVIOR.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 33);
								if (!MatchEndTag(objScanner, "TD-EVENT-SWC-INTERNAL-BEHAVIOR")) {
									objScanner.UnscannedException("TD-EVENT-SWC-INTERNAL-BEHAVIOR");
								}
								objScanner.pos = (objScanner.pos + 32);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						// The longest name in the list at 40 characters, so 42 is spared for the
						// start match and 43 for the end match.
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE";
						objScanner.SpareSpace((UInt32) 42);
						if (MatchStartTag(objScanner, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE") && objScanner.TestAt(41)) {
							objScanner.pos = (objScanner.pos + 41);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 43);
								if (!MatchEndTag(objScanner, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE")) {
									objScanner.UnscannedException("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
								}
								objScanner.pos = (objScanner.pos + 42);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-TRIGGER";
						objScanner.SpareSpace((UInt32) 18);
						if (MatchStartTag(objScanner, "TD-EVENT-TRIGGER") && objScanner.TestAt(17)) {
							objScanner.pos = (objScanner.pos + 17);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-TRIGGER", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_TRIGGER.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 19);
								if (!MatchEndTag(objScanner, "TD-EVENT-TRIGGER")) {
									objScanner.UnscannedException("TD-EVENT-TRIGGER");
								}
								objScanner.pos = (objScanner.pos + 18);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-TT-CAN-CYCLE-START";
						objScanner.SpareSpace((UInt32) 29);
						if (MatchStartTag(objScanner, "TD-EVENT-TT-CAN-CYCLE-START") && objScanner.TestAt(28)) {
							objScanner.pos = (objScanner.pos + 28);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-TT-CAN-CYCLE-START", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_TT_CAN_CYCLE_START.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 30);
								if (!MatchEndTag(objScanner, "TD-EVENT-TT-CAN-CYCLE-START")) {
									objScanner.UnscannedException("TD-EVENT-TT-CAN-CYCLE-START");
								}
								objScanner.pos = (objScanner.pos + 29);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-VARIABLE-DATA-PROTOTYPE";
						objScanner.SpareSpace((UInt32) 34);
						if (MatchStartTag(objScanner, "TD-EVENT-VARIABLE-DATA-PROTOTYPE") && objScanner.TestAt(33)) {
							objScanner.pos = (objScanner.pos + 33);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_VARIABLE_DATA_PROTOTYPE.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 35);
								if (!MatchEndTag(objScanner, "TD-EVENT-VARIABLE-DATA-PROTOTYPE")) {
									objScanner.UnscannedException("TD-EVENT-VARIABLE-DATA-PROTOTYPE");
								}
								objScanner.pos = (objScanner.pos + 34);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}

					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TD-EVENT-VFB-REFERENCE";
						objScanner.SpareSpace((UInt32) 24);
						if (MatchStartTag(objScanner, "TD-EVENT-VFB-REFERENCE") && objScanner.TestAt(23)) {
							objScanner.pos = (objScanner.pos + 23);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TD-EVENT-VFB-REFERENCE", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TD_EVENT_VFB_REFERENCE.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 25);
								if (!MatchEndTag(objScanner, "TD-EVENT-VFB-REFERENCE")) {
									objScanner.UnscannedException("TD-EVENT-VFB-REFERENCE");
								}
								objScanner.pos = (objScanner.pos + 24);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					// The last candidate, and the only one whose name does not begin with
					// TD-EVENT-.
					if ((item == null)) {
						objScanner.stack++;
						objScanner.tagstack[objScanner.stack] = "TIMING-DESCRIPTION-EVENT-CHAIN";
						objScanner.SpareSpace((UInt32) 32);
						if (MatchStartTag(objScanner, "TIMING-DESCRIPTION-EVENT-CHAIN") && objScanner.TestAt(31)) {
							objScanner.pos = (objScanner.pos + 31);
							if ((item != null)) {
								throw new XmlScanException(Error.DuplicateElement, "TIMING-DESCRIPTION-EVENT-CHAIN", objScanner.Marker);
							}
							bool __bScanEndTag;
							item = TIMING_DESCRIPTION_EVENT_CHAIN.__FromXml(objScanner, out __bScanEndTag);
							if (__bScanEndTag) {
								objScanner.SpareSpace((UInt32) 33);
								if (!MatchEndTag(objScanner, "TIMING-DESCRIPTION-EVENT-CHAIN")) {
									objScanner.UnscannedException("TIMING-DESCRIPTION-EVENT-CHAIN");
								}
								objScanner.pos = (objScanner.pos + 32);
								if ((ReadChar(objScanner, objScanner.pos) == (Char)62)) {
									objScanner.pos++;
								} else {
									objScanner.TryMatchEndTag();
								}
							}
						}
						objScanner.stack--;
					}
					// No candidate matched, so pos is at something other than one of the
					// twenty-two children, normally the parent's "</". The loop ends without
					// consuming it.
					if ((item == null)) {
						break;
					}
					// Created on the first parsed child only, so an element with no children
					// leaves Choice null rather than empty.
					if ((objThis.m_Choice == null)) {
						objThis.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();
					}
					// Appended in document order. Repeated elements of one type are all kept,
					// since each pass starts with item null.
					objThis.m_Choice.Add(item);
				}
				// The list exists only if at least one child was added.
				if ((objThis.m_Choice != null)) {
					// Drops spare capacity once reading is done; the contents are unchanged.
					objThis.m_Choice.TrimExcess();
				}
				// Skips whitespace after the last child so the caller's end-tag match, such as the
				// MatchEndTag calls above, starts at "</".
				objScanner.ScanWhitespaces();
			} else {
				// No content was parsed; only whitespace is skipped before the object is returned
				// with Choice null.
				objScanner.ScanWhitespaces();
			}
			// Always a new object, with Choice null unless at least one child was parsed.
			return objThis;
		}
	}
}
