/*
 * Two wrapper classes write a list of child elements to XML text and read it back with a scanner
 * that works on raw character pointers. ToXml writes the wrapper tag, each child through the
 * child's own ToXml, then the end tag. FromXml opens a scanner on the string at the wrapper tag
 * and passes it to FromXmlImpl, which reads child start tags in a loop until one no longer
 * matches. The parsing methods share state on the scanner: the cursor iInputPtr into pInput, and
 * the element stack iStackPtr/aElementStack, which is pushed before a child is expected and popped
 * afterwards. The first class holds one child type; the second holds a mixed list in which each
 * item is one of three policy types, tried in a fixed order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
#pragma warning disable // because of generated code
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {

	public partial class SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Stays null when no children were parsed, and both ToXmlImpl and FromXmlImpl treat null
		/// as an empty list, so an empty wrapper writes only its start and end tags.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set { m_SHORT_NAME_FRAGMENT = value; } }
		/// <summary> Serialize content to XML string. </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// Any failure, including one thrown by a child, is rethrown as an XmlScanException
			// with InvalidValue and the tag name. A CRLF is written only after the end tag
			// succeeds.
			try { ToXmlImpl(sbXml, sTag); sbXml.WriteChars('\r', '\n'); } catch ( System.Exception e ) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.InvalidValue, sTag, e.Message); }
		}

		internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// The capacity reserved is 5 plus the tag length, for example 5 + 20 = 25 for
			// "SHORT-NAME-FRAGMENTS".
			int iEndTagLength = 5 + sTag.Length;
			sbXml.EnsureCapacity(((uint)(iEndTagLength))); sbXml.WriteChars('<'); sbXml.WriteChars(sTag); sbXml.WriteChars('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null) {
				foreach(SHORT_NAME_FRAGMENT xml_array_item in m_SHORT_NAME_FRAGMENT) {
					// Null entries are skipped, so a list containing nulls reads back with fewer
					// items.
					if(xml_array_item != null) {
						xml_array_item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary> Parse XML string to be an instance of class and return it. </summary>
		public unsafe static SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml) {
			try {
			// The scanner is disposed when parsing ends, and the end-tag flag returned by
			// FromXmlImpl is ignored here.
			using (XmlScanner sxs = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
			return FromXmlImpl(sxs, out bool bScanEndTag);
			}
			}
			catch(XmlScanException e1) { throw; }
			catch ( System.Exception e2 ) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.InvalidValue, "SHORT-NAME-FRAGMENTS", e2.Message); }
		}
		public SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS()
		{
		}

		/// <summary>
		/// Compares characters at the cursor without moving it. The caller must first request
		/// enough characters with EnsureBuffer, because this method reads through the raw pointer.
		/// </summary>
		private static unsafe bool MatchesAt(global::Native.XmlStreamScanner sxs, string sExpected) {
			char* pText = (char *)sxs.pInput + sxs.iInputPtr;
			for(int i = 0; i < sExpected.Length; i++) {
				if(pText[i] != sExpected[i])
					return false;
			}
			return true;
		}

		internal unsafe static SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS FromXmlImpl(global::Native.XmlStreamScanner sxs, out bool bScanEndTag) {
			SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS ret = new SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// The cursor sits just after the tag name. If the next character is '>', it steps past
			// it; otherwise ScanClosingTag decides, and a false result skips the child loop
			// entirely.
			if(*((char *)sxs.pInput + sxs.iInputPtr) == '>') { sxs.iInputPtr++; } else { bScanEndTag = sxs.ScanClosingTag(); }
			if(bScanEndTag) {
				// The child name is pushed once for the whole loop and popped after it ends.
				sxs.iStackPtr++; sxs.aElementStack[sxs.iStackPtr] = "SHORT-NAME-FRAGMENT";
				while(true) {
					sxs.SkipWhiteSpace();
					sxs.EnsureBuffer(21);
					// A child is read only when the 20-character prefix matches and XsEquals(20)
					// also holds. Otherwise the loop stops and leaves the cursor on the unmatched
					// text for the caller.
					if(!MatchesAt(sxs, "<SHORT-NAME-FRAGMENT") || !sxs.XsEquals(20))
						break;
					sxs.iInputPtr += 20;
					// The list is created only on the first match, so zero children keeps the
					// field null.
					if(ret.m_SHORT_NAME_FRAGMENT == null) {
						ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlImpl(sxs, out bool bItemEndTag));
					if(bItemEndTag) {
						sxs.EnsureBuffer(22);
						// After a child reports an end tag, the 21-character
						// "</SHORT-NAME-FRAGMENT" must follow. A mismatch goes to
						// ErrorExTagMismatch before the cursor moves past it.
						if(!MatchesAt(sxs, "</SHORT-NAME-FRAGMENT"))
							sxs.ErrorExTagMismatch("SHORT-NAME-FRAGMENT");
						sxs.iInputPtr += 21;
						if(*((char *)sxs.pInput + sxs.iInputPtr) == '>') { sxs.iInputPtr++; } else { sxs.ScanClosingTagIfNeeded(); }
					}
				}
			if(ret.m_SHORT_NAME_FRAGMENT != null) {
				// Drops spare list capacity left over from growing the list while adding items.
				ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
			}
			sxs.iStackPtr--;
			sxs.SkipWhiteSpace();
			}
			else {
				sxs.SkipWhiteSpace();
			}
			return ret;
		}
	}

	public partial class SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACEBLUEPRINT_POLICYS {
		/// <summary>
		/// Holds items of any of the three policy types in document order. Null means no items.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		public List<ARObjectBase> Choice { get => m_Choice; set { m_Choice = value; } }
		/// <summary> Serialize content to XML string. </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			try { ToXmlImpl(sbXml, sTag); sbXml.WriteChars('\r', '\n'); } catch ( System.Exception e ) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.InvalidValue, sTag, e.Message); }
		}

		internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			int iEndTagLength = 5 + sTag.Length;
			sbXml.EnsureCapacity(((uint)(iEndTagLength))); sbXml.WriteChars('<'); sbXml.WriteChars(sTag); sbXml.WriteChars('>', '\r', '\n');
			if(m_Choice != null) {
				// Each item is tested against all three types. An item of any other type writes
				// nothing.
				foreach(ARObjectBase xml_choice_arobject1 in m_Choice) {
					if(xml_choice_arobject1 is BLUEPRINT_POLICY_LIST xml_choice_item1) {
						xml_choice_item1.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					}
					if(xml_choice_arobject1 is BLUEPRINT_POLICY_NOT_MODIFIABLE xml_choice_item2) {
						xml_choice_item2.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					if(xml_choice_arobject1 is BLUEPRINT_POLICY_SINGLE xml_choice_item4) {
						xml_choice_item4.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary> Parse XML string to be an instance of class and return it. </summary>
		public unsafe static SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml) {
			try {
			using (XmlScanner sxs = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false)) {
			return FromXmlImpl(sxs, out bool bScanEndTag);
			}
			}
			catch(XmlScanException e1) { throw; }
			catch ( System.Exception e2 ) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.InvalidValue, "BLUEPRINT-POLICYS", e2.Message); }
		}
		public SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACEBLUEPRINT_POLICYS()
		{
		}

		private static unsafe bool MatchesAt(global::Native.XmlStreamScanner sxs, string sExpected) {
			char* pText = (char *)sxs.pInput + sxs.iInputPtr;
			for(int i = 0; i < sExpected.Length; i++) {
				if(pText[i] != sExpected[i])
					return false;
			}
			return true;
		}

		internal unsafe static SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACEBLUEPRINT_POLICYS FromXmlImpl(global::Native.XmlStreamScanner sxs, out bool bScanEndTag) {
			SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACEBLUEPRINT_POLICYS ret = new SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACEBLUEPRINT_POLICYS();
			bScanEndTag = true;
			if(*((char *)sxs.pInput + sxs.iInputPtr) == '>') { sxs.iInputPtr++; } else { bScanEndTag = sxs.ScanClosingTag(); }
			if(bScanEndTag) {
				// Each pass tries LIST, then NOT-MODIFIABLE, then SINGLE. Once one alternative
				// sets xml_choice_item, the later blocks are skipped, so a pass reads at most one
				// element.
				while(true) {
					sxs.SkipWhiteSpace();
					ARObjectBase xml_choice_item = null;
					// Each alternative pushes its own name only while it is being tried and pops
					// it right after, so the stack depth is the same on every path.
					sxs.iStackPtr++; sxs.aElementStack[sxs.iStackPtr] = "BLUEPRINT-POLICY-LIST";
					sxs.EnsureBuffer(23);
					if(MatchesAt(sxs, "<BLUEPRINT-POLICY-LIST") && sxs.XsEquals(22)) {
						sxs.iInputPtr += 22;
						if (xml_choice_item != null) throw new XmlScanException(Error.ChoiceObjectOverrun, "BLUEPRINT-POLICY-LIST", sxs.iLine);
						xml_choice_item = BLUEPRINT_POLICY_LIST.FromXmlImpl(sxs, out bool bListEndTag);
						if(bListEndTag) {
							sxs.EnsureBuffer(24);
							if(!MatchesAt(sxs, "</BLUEPRINT-POLICY-LIST"))
								sxs.ErrorExTagMismatch("BLUEPRINT-POLICY-LIST");
							sxs.iInputPtr += 23;
							if(*((char *)sxs.pInput + sxs.iInputPtr) == '>') { sxs.iInputPtr++; } else { sxs.ScanClosingTagIfNeeded(); }
						}
					}
					sxs.iStackPtr--;
					// For example, "<BLUEPRINT-POLICY-NOT-MODIFIABLE" is 32 characters: the buffer
					// is asked for 33, the cursor moves 32, and the closing check reads 33
					// characters.
					if(xml_choice_item == null) {
						sxs.iStackPtr++; sxs.aElementStack[sxs.iStackPtr] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						sxs.EnsureBuffer(33);
						if(MatchesAt(sxs, "<BLUEPRINT-POLICY-NOT-MODIFIABLE") && sxs.XsEquals(32)) {
							sxs.iInputPtr += 32;
							if (xml_choice_item != null) throw new XmlScanException(Error.ChoiceObjectOverrun, "BLUEPRINT-POLICY-NOT-MODIFIABLE", sxs.iLine);
							xml_choice_item = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlImpl(sxs, out bool bNotModifiableEndTag);
							if(bNotModifiableEndTag) {
								sxs.EnsureBuffer(34);
								if(!MatchesAt(sxs, "</BLUEPRINT-POLICY-NOT-MODIFIABLE"))
									sxs.ErrorExTagMismatch("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								sxs.iInputPtr += 33;
								if(*((char *)sxs.pInput + sxs.iInputPtr) == '>') { sxs.iInputPtr++; } else { sxs.ScanClosingTagIfNeeded(); }
							}
						}
						sxs.iStackPtr--;
					}
					if(xml_choice_item == null) {
						sxs.iStackPtr++; sxs.aElementStack[sxs.iStackPtr] = "BLUEPRINT-POLICY-SINGLE";
						sxs.EnsureBuffer(25);
						if(MatchesAt(sxs, "<BLUEPRINT-POLICY-SINGLE") && sxs.XsEquals(24)) {
							sxs.iInputPtr += 24;
							if (xml_choice_item != null) throw new XmlScanException(Error.ChoiceObjectOverrun, "BLUEPRINT-POLICY-SINGLE", sxs.iLine);
							xml_choice_item = BLUEPRINT_POLICY_SINGLE.FromXmlImpl(sxs, out bool bSingleEndTag);
							if(bSingleEndTag) {
								sxs.EnsureBuffer(26);
								if(!MatchesAt(sxs, "</BLUEPRINT-POLICY-SINGLE"))
									sxs.ErrorExTagMismatch("BLUEPRINT-POLICY-SINGLE");
								sxs.iInputPtr += 25;
								if(*((char *)sxs.pInput + sxs.iInputPtr) == '>') { sxs.iInputPtr++; } else { sxs.ScanClosingTagIfNeeded(); }
							}
						}
						sxs.iStackPtr--;
					}
					// When no alternative matched, the loop ends and the unmatched text is left
					// for the enclosing parser.
					if(xml_choice_item == null)
						break;
					if(ret.m_Choice == null) {
						ret.m_Choice = new List<ARObjectBase>();
					}
					ret.m_Choice.Add(xml_choice_item);
				}
			if(ret.m_Choice != null) {
				ret.m_Choice.TrimExcess();
			}
				// No pop is needed here, because every push inside the loop was already undone.
				sxs.SkipWhiteSpace();
			}
			else {
				sxs.SkipWhiteSpace();
			}
			return ret;
		}
	}


}
#pragma warning restore
