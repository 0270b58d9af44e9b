/*
 * Serializes one instance reference to XML and parses it back, walking a hand-tuned character
 * scanner forward through the text. The object holds two optional attributes, S and T, an optional
 * composition, port and target child, and a list of component children. ToXml writes the
 * attributes and then the children in a fixed order. FromXmlInternal reads them back in that same
 * order, pushing each sought element name onto the scanner's node stack while it looks for it.
 * Each child parses itself through its own FromXmlInternal and reports whether this parser must
 * then match its closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
	public  partial class  MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF : ARObjectBase {
		/// <summary>
		/// ASAM Element: CONTEXT-COMPOSITION-REF
		/// Multiplicity: 0..1
		/// </summary>
		protected MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF m_CONTEXT_COMPOSITION_REF;
		/// <summary>
		/// ASAM Element: CONTEXT-COMPONENT-REF
		/// Multiplicity: 0..*
		/// </summary>
		protected List<MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
		/// <summary>
		/// ASAM Element: CONTEXT-PORT-REF
		/// Multiplicity: 0..1
		/// </summary>
		protected MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF m_CONTEXT_PORT_REF;
		/// <summary>
		/// ASAM Element: TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF
		/// Multiplicity: 0..1
		/// </summary>
		protected MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF m_TARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF;
		public MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF CONTEXT_COMPOSITION_REF {
			get { return m_CONTEXT_COMPOSITION_REF; }
			set { m_CONTEXT_COMPOSITION_REF = value; }
		}
		/// <summary>
		/// Null means no CONTEXT-COMPONENT-REF element was seen or set; the parser creates the list
		/// only when the first such element appears.
		/// </summary>
		public List<MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF {
			get { return m_CONTEXT_COMPONENT_REF; }
			set { m_CONTEXT_COMPONENT_REF = value; }
		}
		public MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF CONTEXT_PORT_REF {
			get { return m_CONTEXT_PORT_REF; }
			set { m_CONTEXT_PORT_REF = value; }
		}
		public MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF TARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF {
			get { return m_TARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF; }
			set { m_TARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF = value; }
		}
        /// <summary>
        /// Writes the element and then one line break after its closing tag; ToXmlInternal itself
        /// ends at the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            DevTools.ThrowIfNotTraced();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.ipeAppend('\r', '\n');
        }
		/// <summary>
		/// Reserves a worst-case buffer length before writing any text. For example, with sTag "X",
		/// an S value of 3 characters and no T, the reserve is 5+1 + 5+24 + 5+0 + 55+12 = 107.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
            // 5 for the '<', '/', '>', '\r' & '\n'
            int iLength = 5 + sTag.Length
				// S is never bigger than 8 bytes per character (8*S.Length)
				+ 5 + (((null != m_S)) ? (m_S.Length * 8) : 0)
				// T is never bigger than 8 bytes per character (8*T.Length)
				+ 5 + (((null != m_T)) ? (m_T.Length * 8) : 0)
				// If the type is not the same as the XML-element-name, the type name (55 chars) and ' xsi:type=""' (12 chars) are added
				+ 55 + 12;
            // The length is reinterpreted as unsigned before the writer's overflow check receives
            // it.
            sbXml.ipeBreakIfOverflow(unchecked((uint)iLength));
            sbXml.ipeAppend('<');
			// Tag name
			sbXml.ipeAppend(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type, as happens when it is nested under a differently typed parent.
			if (sType != "MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REF") {
				sbXml.ipeAppend(" xsi:type=\"MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REF\"");
			}
			// Attribute S (S)
			if (null != m_S) {
				sbXml.ipeAppend(" S=\"");
				sbXml.ipeAppendEscaped(m_S);
				sbXml.ipeAppend('\"');
			}
			// Attribute T (T)
			if (null != m_T) {
				sbXml.ipeAppend(" T=\"");
				sbXml.ipeAppendEscaped(m_T);
				sbXml.ipeAppend('\"');
			}
			sbXml.ipeAppend('>', '\r', '\n');
			// Children are written in the same order that FromXmlInternal expects them, so reading
			// back what was written matches each region in turn.
			if (null != m_CONTEXT_COMPOSITION_REF) {
				m_CONTEXT_COMPOSITION_REF.ToXml(sbXml, "CONTEXT-COMPOSITION-REF", "MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF");
			}
			// Null list entries are skipped, so a list with nulls writes fewer elements than its
			// Count.
			if (null != m_CONTEXT_COMPONENT_REF) {
				foreach (MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF o in m_CONTEXT_COMPONENT_REF) {
					if (null != o) {
						o.ToXml(sbXml, "CONTEXT-COMPONENT-REF", "MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF");
					}
				}
			}
			if (null != m_CONTEXT_PORT_REF) {
				m_CONTEXT_PORT_REF.ToXml(sbXml, "CONTEXT-PORT-REF", "MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF");
			}
			if (null != m_TARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF) {
				m_TARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF.ToXml(sbXml, "TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF", "MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
			}
			sbXml.ipeCloseNode(sTag);
		}
        /// <summary>
        /// Parses a whole string whose root must be this element; the scanner is disposed on exit,
        /// and the end-tag flag is discarded because the root needs no further closing check here.
        /// </summary>
        public static MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF FromXml(string sXml) {
            DevTools.ThrowIfNotTraced();
            using(XmlScanner ixsScanner = new XmlScanner(sXml, "MODE-DECLARATION-GROUP-PROTOTYPE-IN-SYSTEM-INSTANCE-REF", false)) {
                bool bScanEndTag;
                return FromXmlInternal(ixsScanner, out bScanEndTag);
            }
        }
		/// <summary>
		/// Reads attributes until the start tag ends, then, when content follows, tries each child
		/// element in a fixed order. The out flag is true when the start tag ended with '&gt;',
		/// which tells the caller that it must still verify and consume the matching closing tag.
		/// </summary>
		internal unsafe static MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF FromXmlInternal(XmlScanner ixsScanner, out bool bScanEndTag) {
			MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF oObject = new MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF();
			// Current scan position
			char* pPos;
			// Flags for scanned attributes
			bool bAttScanned_S = false;
			// These flags make a repeated S or T attribute throw instead of silently overwriting
			// the first value.
			bool bAttScanned_T = false;
			// Scan attributes
			for (;;) {
				// Scan '<', or '/' plus '>'
				ixsScanner.ipeGetNextStartOrEndTag();
				// 2 chars are needed
				ixsScanner.ipeEnsureRemainingLength(2);
				// Turns the character index into a pointer: the offset is scaled to bytes because
				// each char is two bytes wide.
				pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
				// Set search-context
				ixsScanner.sSearchText = "S";
				#region "Attribute S"
				// Reads the next two characters as one 32-bit value and compares them with a
				// single constant instead of testing them one at a time.
				if (*(uint*)pPos == 3997779) {
					ixsScanner.iCurrentIndex += 2;
					if (bAttScanned_S) {
						throw new XmlScanException(Error.AttributeAlreadyScanned, "S", ixsScanner.sRemainingXml);
					}
					// Advancing by 2 above steps past the two compared characters, so the value
					// scan starts right after them.
					oObject.m_S = ixsScanner.ipeScanAttributeValue();
					bAttScanned_S = true;
				}
				#endregion
				else {
					#region "Attribute T"
					ixsScanner.sSearchText = "T";
					// Same two-character test as for S, reached only when S did not match.
					if (*(uint*)pPos == 3997780) {
						ixsScanner.iCurrentIndex += 2;
						if (bAttScanned_T) {
							throw new XmlScanException(Error.AttributeAlreadyScanned, "T", ixsScanner.sRemainingXml);
						}
						oObject.m_T = ixsScanner.ipeScanAttributeValue();
						bAttScanned_T = true;
					}
					#endregion
					else {
						// We get out of the loop if we meet the end of the start tag ('>' or '/>')
						if ((*pPos == '>') || (*pPos == '/' && *(pPos + 1) == '>')) {
							// Leaves the index on '>' or '/', which the code after the loop
							// inspects.
							break;
						}
						// Any other attribute is passed over by the scanner and not stored.
						ixsScanner.ipeSkipUnknown();
					}
				}
			}
			// The attribute search text is cleared so it does not linger once the attribute loop
			// is done.
			ixsScanner.sSearchText = null;
            // We get here at the end of the start tag => check whether child elements and an end tag follow
            bScanEndTag = true;
            pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
            // A plain '>' means content and an end tag follow; it is consumed here.
            if (*pPos == '>') {
				ixsScanner.iCurrentIndex++;
			}
			else {
				// The '/' case: the scanner's result decides whether any child scanning happens at
				// all.
				bScanEndTag = ixsScanner.ipeEnsureNextCharacterIsClosingBracket();
			}
			// Each region below tries only its own element name; a child found in a different
			// order is not matched by the region looking for a different name.
			if (bScanEndTag) {
				#region "Element CONTEXT-COMPOSITION-REF"
				// Scan '<', or '/' plus '>'
				ixsScanner.ipeGetNextStartOrEndTag();
				// Set search-context
				ixsScanner.iNodeScannedIndex++;
				// The node stack records which element is being sought; the matching decrement
				// after each region keeps it balanced.
				ixsScanner.psNodeScanned[ixsScanner.iNodeScannedIndex] = "CONTEXT-COMPOSITION-REF";
				// 25 characters covers '<' plus the 23-character name plus the one character read
				// after it.
				ixsScanner.ipeEnsureRemainingLength(25);
				pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
				// Node-name is 'CONTEXT-COMPOSITION-REF'
				if (*pPos == '<' && *(pPos + 14) == 'S' && ((*(long*)(pPos + 1) - 23644233056321603)
                    | (*(long*)(pPos + 5) - 12666734734999621)
                    | (*(long*)(pPos + 9) - 22518328854511683)
                    | (*(long*)(pPos + 13) - 23644211581747279)
                    | (*(long*)(pPos + 17) - 12666708964606025)
                    | (*(uint*)(pPos + 21) - 4522066u)
                    | (*(ushort*)(pPos + 23) - 70)) == 0 && ixsScanner.ipeEnsureAndCheckTagDepth(24)) {
					// Skips '<' and the 23-character name, leaving the index on the first
					// attribute or bracket of the child's start tag. The condition above ORs the
					// differences of several wide reads, so it is zero only when every read
					// matched, and it tests the character at offset 14 first as a cheap early
					// reject among names with a shared prefix.
					ixsScanner.iCurrentIndex += 24;
					bool bChildEndTag;
					oObject.m_CONTEXT_COMPOSITION_REF = MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.FromXmlInternal(ixsScanner, out bChildEndTag);
					// Only a child that ended its start tag with '>' has a closing tag to verify
					// here.
					if (bChildEndTag) {
						// '</' plus the 23-character name is 25 characters, plus the one after it,
						// gives 26.
						ixsScanner.ipeEnsureRemainingLength(26);
						pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
						// Closing node is 'CONTEXT-COMPOSITION-REF'
						if (((*(uint*)pPos - 3080252u)
                            | (*(long*)(pPos + 2) - 23644233056321603)
                            | (*(long*)(pPos + 6) - 12666734734999621)
                            | (*(long*)(pPos + 10) - 22518328854511683)
                            | (*(long*)(pPos + 14) - 23644211581747279)
                            | (*(long*)(pPos + 18) - 12666708964606025)
                            | (*(uint*)(pPos + 22) - 4522066u)
                            | (*(ushort*)(pPos + 24) - 70)) != 0) {
							// A closing name that differs from the opened one throws instead of
							// being accepted.
							ixsScanner.ipeThrowCloseTag("CONTEXT-COMPOSITION-REF");
						}
						ixsScanner.iCurrentIndex += 25;
						pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
						// Scan end tag
						if (*pPos != '>') {
							// The character after the name is not '>', so the scanner's own
							// end-tag routine deals with what remains before it.
							ixsScanner.ipeScanEndTag();
						}
						else {
							ixsScanner.iCurrentIndex++;
						}
					}
				}
				// Remove node
				ixsScanner.iNodeScannedIndex--;
				#endregion
				#region "Element CONTEXT-COMPONENT-REF"
				// Set search-context
				ixsScanner.iNodeScannedIndex++;
				// One stack entry serves the whole loop, since every item in the list has the same
				// name.
				ixsScanner.psNodeScanned[ixsScanner.iNodeScannedIndex] = "CONTEXT-COMPONENT-REF";
				// Repeats until the next tag is not a CONTEXT-COMPONENT-REF start tag, so zero or
				// more items are read.
				for(;;) {
					// Scan '<', or '/' plus '>'
					ixsScanner.ipeGetNextStartOrEndTag();
					// '<' plus the 21-character name plus one more character gives 23.
					ixsScanner.ipeEnsureRemainingLength(23);
					pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
					// Node-name is 'CONTEXT-COMPONENT-REF'
					if (*pPos != '<' || *(pPos + 14) != 'N' || ((*(long*)(pPos + 1) - 23644233056321603)
                        | (*(long*)(pPos + 5) - 12666734734999621)
                        | (*(long*)(pPos + 9) - 22518328854511683)
                        | (*(long*)(pPos + 13) - 21955344541286479)
                        | (*(long*)(pPos + 17) - 19422125583302740)
                        | (*(ushort*)(pPos + 21) - 70)) != 0 || !ixsScanner.ipeEnsureAndCheckTagDepth(22)) {
						// Any mismatch or failed depth check ends the list without consuming the
						// tag, leaving it for the next region.
						break;
					}
					ixsScanner.iCurrentIndex += 22;
					// The list is created lazily, so a missing element leaves the field null
					// rather than empty.
					if (null == oObject.m_CONTEXT_COMPONENT_REF) {
						oObject.m_CONTEXT_COMPONENT_REF = new List<MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF>();
					}
					bool bChildEndTag;
					// Every parsed item is added, in document order.
					oObject.m_CONTEXT_COMPONENT_REF.Add(MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.FromXmlInternal(ixsScanner, out bChildEndTag));
					if (bChildEndTag) {
						ixsScanner.ipeEnsureRemainingLength(24);
						pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
						// Closing node is 'CONTEXT-COMPONENT-REF'
						if (((*(uint*)pPos - 3080252u)
                            | (*(long*)(pPos + 2) - 23644233056321603)
                            | (*(long*)(pPos + 6) - 12666734734999621)
                            | (*(long*)(pPos + 10) - 22518328854511683)
                            | (*(long*)(pPos + 14) - 21955344541286479)
                            | (*(long*)(pPos + 18) - 19422125583302740)
                            | (*(ushort*)(pPos + 22) - 70)) != 0) {
							ixsScanner.ipeThrowCloseTag("CONTEXT-COMPONENT-REF");
						}
						ixsScanner.iCurrentIndex += 23;
						pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
						// Scan end tag
						if (*pPos != '>') {
							ixsScanner.ipeScanEndTag();
						}
						else {
							ixsScanner.iCurrentIndex++;
						}
					}
				}
				// Drops spare list capacity once no more items can arrive.
				if (null != oObject.m_CONTEXT_COMPONENT_REF) {
					oObject.m_CONTEXT_COMPONENT_REF.TrimExcess();
				}
				// Remove node
				ixsScanner.iNodeScannedIndex--;
				#endregion
				#region "Element CONTEXT-PORT-REF"
				// Scan '<', or '/' plus '>'
				ixsScanner.ipeGetNextStartOrEndTag();
				// Set search-context
				ixsScanner.iNodeScannedIndex++;
				// Same single-element pattern as CONTEXT-COMPOSITION-REF, here with a 16-character
				// name.
				ixsScanner.psNodeScanned[ixsScanner.iNodeScannedIndex] = "CONTEXT-PORT-REF";
				// '<' plus 16 plus one gives 18; the start tag advance below is 17, and the
				// closing check uses '</' plus 16 plus one, which is 19.
				ixsScanner.ipeEnsureRemainingLength(18);
				pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
				// Node-name is 'CONTEXT-PORT-REF'
				if (*pPos == '<' && *(pPos + 14) == 'R' && ((*(long*)(pPos + 1) - 23644233056321603)
                    | (*(long*)(pPos + 5) - 12666734734999621)
                    | (*(long*)(pPos + 9) - 23644250236190800)
                    | (*(long*)(pPos + 13) - 19703544727863341)) == 0 && ixsScanner.ipeEnsureAndCheckTagDepth(17)) {
					ixsScanner.iCurrentIndex += 17;
					bool bChildEndTag;
					oObject.m_CONTEXT_PORT_REF = MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF.FromXmlInternal(ixsScanner, out bChildEndTag);
					if (bChildEndTag) {
						// The closing tag '</' plus the 16-character name is 18 characters, and
						// one more character is read after it.
						ixsScanner.ipeEnsureRemainingLength(19);
						pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
						// Closing node is 'CONTEXT-PORT-REF'
						if (((*(uint*)pPos - 3080252u)
                            | (*(long*)(pPos + 2) - 23644233056321603)
                            | (*(long*)(pPos + 6) - 12666734734999621)
                            | (*(long*)(pPos + 10) - 23644250236190800)
                            | (*(long*)(pPos + 14) - 19703544727863341)) != 0) {
							ixsScanner.ipeThrowCloseTag("CONTEXT-PORT-REF");
						}
						ixsScanner.iCurrentIndex += 18;
						pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
						// Scan end tag
						if (*pPos != '>') {
							ixsScanner.ipeScanEndTag();
						}
						else {
							ixsScanner.iCurrentIndex++;
						}
					}
				}
				// Remove node
				ixsScanner.iNodeScannedIndex--;
				#endregion
				#region "Element TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF"
				// Scan '<', or '/' plus '>'
				ixsScanner.ipeGetNextStartOrEndTag();
				// Set search-context
				ixsScanner.iNodeScannedIndex++;
				// Last child region; its 43-character name takes twelve wide comparisons.
				ixsScanner.psNodeScanned[ixsScanner.iNodeScannedIndex] = "TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF";
				// '<' plus 43 plus one gives 45.
				ixsScanner.ipeEnsureRemainingLength(45);
				pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
				// Node-name is 'TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF'
				if (*pPos == '<' && *(pPos + 14) == 'E' && ((*(long*)(pPos + 1) - 19985075538034772)
                    | (*(long*)(pPos + 5) - 21673766485753925)
                    | (*(long*)(pPos + 9) - 12666670309179471)
                    | (*(long*)(pPos + 13) - 21392385997340740)
                    | (*(long*)(pPos + 17) - 23644177221943361)
                    | (*(long*)(pPos + 21) - 12666708964606025)
                    | (*(long*)(pPos + 25) - 23925712328196167)
                    | (*(long*)(pPos + 29) - 23081291690606672)
                    | (*(long*)(pPos + 33) - 23644237351616591)
                    | (*(long*)(pPos + 37) - 12666670309965913)
                    | (*(uint*)(pPos + 41) - 4522066u)
                    | (*(ushort*)(pPos + 43) - 70)) == 0 && ixsScanner.ipeEnsureAndCheckTagDepth(44)) {
					// Skips '<' and the 43-character name.
					ixsScanner.iCurrentIndex += 44;
					bool bChildEndTag;
					oObject.m_TARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF = MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF.FromXmlInternal(ixsScanner, out bChildEndTag);
					if (bChildEndTag) {
						// '</' plus 43 plus one gives 46; the advance below is 45.
						ixsScanner.ipeEnsureRemainingLength(46);
						pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
						// Closing node is 'TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF'
						if (((*(uint*)pPos - 3080252u)
                            | (*(long*)(pPos + 2) - 19985075538034772)
                            | (*(long*)(pPos + 6) - 21673766485753925)
                            | (*(long*)(pPos + 10) - 12666670309179471)
                            | (*(long*)(pPos + 14) - 21392385997340740)
                            | (*(long*)(pPos + 18) - 23644177221943361)
                            | (*(long*)(pPos + 22) - 12666708964606025)
                            | (*(long*)(pPos + 26) - 23925712328196167)
                            | (*(long*)(pPos + 30) - 23081291690606672)
                            | (*(long*)(pPos + 34) - 23644237351616591)
                            | (*(long*)(pPos + 38) - 12666670309965913)
                            | (*(uint*)(pPos + 42) - 4522066u)
                            | (*(ushort*)(pPos + 44) - 70)) != 0) {
							ixsScanner.ipeThrowCloseTag("TARGET-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
						}
						// Skips '</' and the 43-character name, leaving the index on the character
						// after it.
						ixsScanner.iCurrentIndex += 45;
						pPos = (char*)((byte*)ixsScanner.pWorkPos + ixsScanner.iCurrentIndex * sizeof(char));
						// Scan end tag
						if (*pPos != '>') {
							ixsScanner.ipeScanEndTag();
						}
						else {
							ixsScanner.iCurrentIndex++;
						}
					}
				}
				// Remove node
				ixsScanner.iNodeScannedIndex--;
				#endregion
				// Scan '<', or '/' plus '>'
				ixsScanner.ipeGetNextStartOrEndTag();
			}
			else {
				// Scan '<', or '/' plus '>'
				ixsScanner.ipeGetNextStartOrEndTag();
			}
			// Fields whose elements were absent stay null, and the caller learns through
			// bScanEndTag whether it still has to read this element's closing tag.
			return oObject;
		}
    }
}
