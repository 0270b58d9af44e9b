/*
 * Reads and writes one SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REF XML element, which has
 * optional attributes S and T and four kinds of child element, each handled by its own nested
 * type. ToXml writes the opening tag and its attributes, then each non-null child in a fixed
 * order, then the end tag. FromXml wraps a string in an XmlStreamScanner, and FromXmlImpl walks
 * it: attributes first, then children expected in that same order, with
 * CONTEXT-SW-COMPONENT-PROTOTYPE-REF allowed to repeat. Tag names are matched by reading the
 * UTF-16 input buffer directly and comparing packed groups of characters against constants.
 */
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
	public partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF: ARObjectBase {
		#pragma warning disable 0169, 0184
		protected SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFBASE_REF m_BASE_REF;
		protected SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF m_CONTEXT_ROOT_SW_COMPOSITION_REF;
		/// <summary>
		/// Stays null when parsing finds no CONTEXT-SW-COMPONENT-PROTOTYPE-REF element, and
		/// ToXmlImpl then writes nothing for it; null entries inside the list are skipped on
		/// output.
		/// </summary>
		protected List<SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
		protected SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF m_TARGET_SWC_SERVICE_DEPENDENCY_REF;
		#pragma warning restore 0169, 0184
		public SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFBASE_REF BASE_REF {
			get {
				return this.m_BASE_REF;
			}
			set {
				this.m_BASE_REF = value;
			}
		}
		public SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF CONTEXT_ROOT_SW_COMPOSITION_REF {
			get {
				return this.m_CONTEXT_ROOT_SW_COMPOSITION_REF;
			}
			set {
				this.m_CONTEXT_ROOT_SW_COMPOSITION_REF = value;
			}
		}
		public List<SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF> CONTEXT_SW_COMPONENT_PROTOTYPE_REF {
			get {
				return this.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
			}
			set {
				this.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = value;
			}
		}
		public SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF TARGET_SWC_SERVICE_DEPENDENCY_REF {
			get {
				return this.m_TARGET_SWC_SERVICE_DEPENDENCY_REF;
			}
			set {
				this.m_TARGET_SWC_SERVICE_DEPENDENCY_REF = value;
			}
		}
		/// <summary>
		/// Public entry point: writes the element through ToXmlImpl and then adds a CRLF after the
		/// end tag, which ToXmlImpl does not write itself.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.ToXmlImpl(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType) {
			// Space reserved before the opening tag is written, with eight per character of S and
			// T; for example, tag "REF" with S and T both null gives 5+3+5+0+5+0+45+12 = 75, and
			// an S of length 2 adds 16.
			int iCharCount = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) +
			5 + (m_T == null ? 0 : m_T.Length * 8) +
			45 + 12;
			sbXml.CheckSpace((uint)iCharCount);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REF") {
			sbXml.Append(" xsi:type=\"SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REF\"");
			}
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscAttr(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscAttr(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children go out in a fixed order that FromXmlImpl expects when reading, so
			// reordering these blocks would produce XML this class no longer reads back fully.
			if (m_BASE_REF != null) {
				m_BASE_REF.ToXml(sbXml, "BASE-REF", "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REFBASE-REF");
			}
			if (m_CONTEXT_ROOT_SW_COMPOSITION_REF != null) {
				m_CONTEXT_ROOT_SW_COMPOSITION_REF.ToXml(sbXml, "CONTEXT-ROOT-SW-COMPOSITION-REF", "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REFCONTEXT-ROOT-SW-COMPOSITION-REF");
			}
			if (m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null) {
				foreach (var item in m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF) {
					if (item != null) {
						item.ToXml(sbXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF");
					}
				}
			}
			if (m_TARGET_SWC_SERVICE_DEPENDENCY_REF != null) {
				m_TARGET_SWC_SERVICE_DEPENDENCY_REF.ToXml(sbXml, "TARGET-SWC-SERVICE-DEPENDENCY-REF", "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF");
			}
			sbXml.EndTag(sTag);
		}
		public static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REF", false)) {
				bool bScanEndTag;
				return FromXmlImpl(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner to sit just after the element name inside its start tag, which is
		/// where parent parsers leave it; bScanEndTag tells the caller whether a closing tag
		/// follows that it must still consume.
		/// </summary>
		internal unsafe static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF retVal = new SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF();
			bool bS_Specified = false;
			bool bT_Specified = false;
			// Attribute loop: each pass either consumes S or T, stops at '>' or '/>', or skips one
			// unrecognised word.
			while (true) {
				s.SkipWhiteSpaces();
				s.CheckSpace(2u);
				s.sTagCurrent = "S";
				// Compares the next two characters, read as one uint, with a packed constant; a
				// zero difference means the attribute name matched, and the value is then read
				// with GetValue.
				if (UIntDiff(s, 0u, 3997779u) == 0L) {
					s.iInput += 2u;
					// A second S (or T below) in the same start tag is rejected rather than
					// overwriting the first value.
					if (bS_Specified) {
						throw new XmlScanException(Error.ERROR_DUPLICATE_ATTRIBUTE, "S", s.sFilename);
					}
					retVal.m_S = s.GetValue();
					bS_Specified = true;
					continue;
				}
				s.sTagCurrent = "T";
				if (UIntDiff(s, 0u, 3997780u) == 0L) {
					s.iInput += 2u;
					if (bT_Specified) {
						throw new XmlScanException(Error.ERROR_DUPLICATE_ATTRIBUTE, "T", s.sFilename);
					}
					retVal.m_T = s.GetValue();
					bT_Specified = true;
					continue;
				}
				if (CharAt(s, 0u) == '>' || CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>') {
					break;
				}
				// Anything else, such as other attributes, is skipped so that parsing can
				// continue.
				s.SkipWord();
			}
			s.sTagCurrent = null;
			bScanEndTag = true;
			// '>' means the element has content to parse; otherwise FromXmlEmptyTag decides
			// whether an end tag still follows.
			if (CharAt(s, 0u) == '>') {
				s.iInput++;
			} else {
				bScanEndTag = s.FromXmlEmptyTag();
			}
			if (bScanEndTag) {
				s.SkipWhiteSpaces();
				// Each child gets its name pushed one level deeper on asTagStack, and the level is
				// popped again once that child has been handled.
				s.iTagLevel++;
				s.asTagStack[s.iTagLevel] = "BASE-REF";
				s.CheckSpace(10u);
				// The name "BASE-REF" is 8 characters, so the two longs at offsets 1 and 5 cover
				// characters 1-4 and 5-8; their differences are OR-ed so the test passes only if
				// both are zero, and the cursor then moves 1+8 = 9 past '<' and the name.
				if (CharAt(s, 0u) == '<' && CharAt(s, 1u) == 'B' && (LongDiff(s, 1u, 19422129879580738L) | LongDiff(s, 5u, 19703544727863341L)) == 0L && s.CheckSubstring(9u)) {
					s.iInput += 9u;
					bool bBASE_REF_Specified;
					retVal.m_BASE_REF = SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFBASE_REF.FromXmlImpl(s, out bBASE_REF_Specified);
					// The closing tag is checked only when the child reported content; "</" plus
					// the 8-character name is 10 characters, and a mismatch raises a missing-end
					// error.
					if (bBASE_REF_Specified) {
						s.CheckSpace(11u);
						if ((UIntDiff(s, 0u, 3080252u) | LongDiff(s, 2u, 19422129879580738L) | LongDiff(s, 6u, 19703544727863341L)) != 0L) {
							s.RaiseErrorMissingEnd("BASE-REF");
						}
						s.iInput += 10u;
						// After the name, either '>' follows directly or SkipToTagEnd moves past
						// whatever remains up to the tag's end.
						if (CharAt(s, 0u) == '>') {
							s.iInput++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.iTagLevel--;
				s.SkipWhiteSpaces();
				s.iTagLevel++;
				s.asTagStack[s.iTagLevel] = "CONTEXT-ROOT-SW-COMPOSITION-REF";
				s.CheckSpace(33u);
				// The 31-character name is covered by seven longs (characters 1-28), one uint
				// (29-30) and one char (31), and the cursor then moves 1+31 = 32.
				if (CharAt(s, 0u) == '<' && CharAt(s, 1u) == 'C' && (LongDiff(s, 1u, 23644233056321603L) | LongDiff(s, 5u, 12666734734999621L) | LongDiff(s, 9u, 23644237351288914L) | LongDiff(s, 13u, 12666747619573805L) | LongDiff(s, 17u, 22518328854511683L) | LongDiff(s, 21u, 23644211581747279L) | LongDiff(s, 25u, 12666708964606025L) | UIntDiff(s, 29u, 4522066u) | CharDiff(s, 31u, 70)) == 0L && s.CheckSubstring(32u)) {
					s.iInput += 32u;
					bool bCONTEXT_ROOT_SW_COMPOSITION_REF_Specified;
					retVal.m_CONTEXT_ROOT_SW_COMPOSITION_REF = SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF.FromXmlImpl(s, out bCONTEXT_ROOT_SW_COMPOSITION_REF_Specified);
					if (bCONTEXT_ROOT_SW_COMPOSITION_REF_Specified) {
						s.CheckSpace(34u);
						if ((UIntDiff(s, 0u, 3080252u) | LongDiff(s, 2u, 23644233056321603L) | LongDiff(s, 6u, 12666734734999621L) | LongDiff(s, 10u, 23644237351288914L) | LongDiff(s, 14u, 12666747619573805L) | LongDiff(s, 18u, 22518328854511683L) | LongDiff(s, 22u, 23644211581747279L) | LongDiff(s, 26u, 12666708964606025L) | UIntDiff(s, 30u, 4522066u) | CharDiff(s, 32u, 70)) != 0L) {
							s.RaiseErrorMissingEnd("CONTEXT-ROOT-SW-COMPOSITION-REF");
						}
						s.iInput += 33u;
						if (CharAt(s, 0u) == '>') {
							s.iInput++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.iTagLevel--;
				s.iTagLevel++;
				s.asTagStack[s.iTagLevel] = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
				// Repeated child: the loop consumes consecutive matching elements and stops at the
				// first one that does not match, leaving it for the TARGET check below.
				while (true) {
					s.SkipWhiteSpaces();
					s.CheckSpace(36u);
					if (CharAt(s, 0u) != '<' || CharAt(s, 1u) != 'C' || (LongDiff(s, 1u, 23644233056321603L) | LongDiff(s, 5u, 12666734734999621L) | LongDiff(s, 9u, 18859016718843987L) | LongDiff(s, 13u, 22236866762571855L) | LongDiff(s, 17u, 23644233055666254L) | LongDiff(s, 21u, 22236875352703021L) | LongDiff(s, 25u, 25051633709678676L) | LongDiff(s, 29u, 23081141368324176L) | UIntDiff(s, 33u, 4587589u)) != 0L || !s.CheckSubstring(35u)) {
						break;
					}
					s.iInput += 35u;
					// The list is created only when the first element is found, so absent elements
					// leave the field null.
					if (retVal.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF == null) {
						retVal.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = new List<SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF>();
					}
					bool bCONTEXT_SW_COMPONENT_PROTOTYPE_REF_Specified;
					retVal.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.Add(SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.FromXmlImpl(s, out bCONTEXT_SW_COMPONENT_PROTOTYPE_REF_Specified));
					if (bCONTEXT_SW_COMPONENT_PROTOTYPE_REF_Specified) {
						s.CheckSpace(37u);
						if ((UIntDiff(s, 0u, 3080252u) | LongDiff(s, 2u, 23644233056321603L) | LongDiff(s, 6u, 12666734734999621L) | LongDiff(s, 10u, 18859016718843987L) | LongDiff(s, 14u, 22236866762571855L) | LongDiff(s, 18u, 23644233055666254L) | LongDiff(s, 22u, 22236875352703021L) | LongDiff(s, 26u, 25051633709678676L) | LongDiff(s, 30u, 23081141368324176L) | UIntDiff(s, 34u, 4587589u)) != 0L) {
							s.RaiseErrorMissingEnd("CONTEXT-SW-COMPONENT-PROTOTYPE-REF");
						}
						s.iInput += 36u;
						if (CharAt(s, 0u) == '>') {
							s.iInput++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				// Drops unused list capacity once parsing of this repeated child is complete.
				if (retVal.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null) {
					retVal.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.TrimExcess();
				}
				s.iTagLevel--;
				s.SkipWhiteSpaces();
				s.iTagLevel++;
				s.asTagStack[s.iTagLevel] = "TARGET-SWC-SERVICE-DEPENDENCY-REF";
				s.CheckSpace(35u);
				// Last child in the fixed order; an element that appears here out of order, or
				// under any other name, is not consumed by this method.
				if (CharAt(s, 0u) == '<' && CharAt(s, 1u) == 'T' && (LongDiff(s, 1u, 19985075538034772L) | LongDiff(s, 5u, 23362616346017861L) | LongDiff(s, 9u, 23362616344903767L) | LongDiff(s, 13u, 20548042672439365L) | LongDiff(s, 17u, 19140491694374979L) | LongDiff(s, 21u, 21955344541417541L) | LongDiff(s, 25u, 18859158451585092L) | LongDiff(s, 29u, 19422125583302745L) | CharDiff(s, 33u, 70)) == 0L && s.CheckSubstring(34u)) {
					s.iInput += 34u;
					bool bTARGET_SWC_SERVICE_DEPENDENCY_REF_Specified;
					retVal.m_TARGET_SWC_SERVICE_DEPENDENCY_REF = SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF.FromXmlImpl(s, out bTARGET_SWC_SERVICE_DEPENDENCY_REF_Specified);
					if (bTARGET_SWC_SERVICE_DEPENDENCY_REF_Specified) {
						s.CheckSpace(36u);
						if ((UIntDiff(s, 0u, 3080252u) | LongDiff(s, 2u, 19985075538034772L) | LongDiff(s, 6u, 23362616346017861L) | LongDiff(s, 10u, 23362616344903767L) | LongDiff(s, 14u, 20548042672439365L) | LongDiff(s, 18u, 19140491694374979L) | LongDiff(s, 22u, 21955344541417541L) | LongDiff(s, 26u, 18859158451585092L) | LongDiff(s, 30u, 19422125583302745L) | CharDiff(s, 34u, 70)) != 0L) {
							s.RaiseErrorMissingEnd("TARGET-SWC-SERVICE-DEPENDENCY-REF");
						}
						s.iInput += 35u;
						if (CharAt(s, 0u) == '>') {
							s.iInput++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				s.iTagLevel--;
				s.SkipWhiteSpaces();
			} else {
				s.SkipWhiteSpaces();
			}
			return retVal;
		}
		private static unsafe byte* InputAt(global::Native.XmlStreamScanner s, uint iOffset) {
			// Address of the UTF-16 character at iInput+iOffset, at two bytes per character.
			return (byte*)(void*)s.pInput + (s.iInput + iOffset) * 2ul;
		}
		private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint iOffset) {
			return *(ushort*)InputAt(s, iOffset);
		}
		private static unsafe long LongDiff(global::Native.XmlStreamScanner s, uint iOffset, long lExpected) {
			// Reads four characters as one long; the result is zero only when all four equal the
			// packed expected value.
			return *(long*)InputAt(s, iOffset) - lExpected;
		}
		private static unsafe long UIntDiff(global::Native.XmlStreamScanner s, uint iOffset, uint uExpected) {
			// Reads two characters as a uint; widening the uint difference through ulong keeps any
			// mismatch non-zero and non-negative, so it can be OR-ed with the other differences.
			return (long)(ulong)(*(uint*)InputAt(s, iOffset) - uExpected);
		}
		private static long CharDiff(global::Native.XmlStreamScanner s, uint iOffset, ushort uExpected) {
			// Single-character version of the same zero-on-match difference, widened the same way
			// for OR-ing.
			return (long)(ulong)(uint)(CharAt(s, iOffset) - uExpected);
		}
	}
}
