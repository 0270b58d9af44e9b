/*
 * Maps two XML element types to objects and back: a reference element with up to three optional
 * child references, and a wrapper holding a list of SHORT-NAME-FRAGMENT children. Writing starts
 * at ToXml, which calls an inner writer and then adds a line break; the inner writer calls each
 * child's own ToXml. Reading starts at FromXml(string), which opens a CompactXmlScanner on the
 * text and passes it to the internal FromXml. That method reads the scanner's character buffer
 * through its pointer and index, and calls each child type's FromXml at the matching position.
 * Writer and reader use the same child order, and the reader only accepts children in that order.
 */
using CompactXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_ACCESS_IN_ECU_INSTANCE_REF;
using System;
using System.Text;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	#region data classes







	#region VARIABLE_ACCESS_IN_ECU_INSTANCE_REF

	public partial class VARIABLE_ACCESS_IN_ECU_INSTANCE_REF : ARObjectBase
	{
		/// <summary>
		/// Each child field stays null when its element is absent; the writer then omits it, and
		/// the reader leaves it null.
		/// </summary>
		protected VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF m_CONTEXT_ROOT_COMPOSITION_REF;
		protected VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF m_CONTEXT_ATOMIC_COMPONENT_REF;
		protected VARIABLE_ACCESS_IN_ECU_INSTANCE_REFTARGET_VARIABLE_ACCESS_REF m_TARGET_VARIABLE_ACCESS_REF;

		public VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF CONTEXT_ROOT_COMPOSITION_REF { get { return m_CONTEXT_ROOT_COMPOSITION_REF; } set { m_CONTEXT_ROOT_COMPOSITION_REF = value; } }
		public VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF CONTEXT_ATOMIC_COMPONENT_REF { get { return m_CONTEXT_ATOMIC_COMPONENT_REF; } set { m_CONTEXT_ATOMIC_COMPONENT_REF = value; } }
		public VARIABLE_ACCESS_IN_ECU_INSTANCE_REFTARGET_VARIABLE_ACCESS_REF TARGET_VARIABLE_ACCESS_REF { get { return m_TARGET_VARIABLE_ACCESS_REF; } set { m_TARGET_VARIABLE_ACCESS_REF = value; } }

		/// <summary>
		/// Adds a line break after the element, so every nested element ends with its own CRLF,
		/// because children are written through this public method.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Hoops.HOOPS_SIGNATURE();
			_ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to EnsureCapacity before appending: fixed overhead for the
			// brackets, the attribute names and the type annotation, plus eight per attribute
			// character. For example, a 10-character tag with neither attribute set gives
			// 5+10+5+5+35+12 = 72.
			int nCapacity =
				// <"/T>
				5 + sTag.Length +
				// S="
				5 +
				(m_S == null ? 0 : m_S.Length * 8) +
				// T="
				5 +
				(m_T == null ? 0 : m_T.Length * 8) +
				// xsi:type=""
				35 +
				12;
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type annotation is written only when the caller's expected type name differs
			// from this element's own type name, so a plain occurrence of the element carries no
			// xsi:type.
			if (sType != "VARIABLE-ACCESS-IN-ECU-INSTANCE-REF") { sbXml.Append(" xsi:type=\"VARIABLE-ACCESS-IN-ECU-INSTANCE-REF\""); }
			// S and T are each written only when non-null, and their values go in through
			// AppendUnsafe.
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendUnsafe(m_S); sbXml.Append('"'); }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendUnsafe(m_T); sbXml.Append('"'); }
			sbXml.Append('>', '\r', '\n');
			// Children are written in a fixed order: root composition, atomic component, target.
			// The reader checks for them in this same order.
			if (m_CONTEXT_ROOT_COMPOSITION_REF != null)
			{
				m_CONTEXT_ROOT_COMPOSITION_REF.ToXml(sbXml, "CONTEXT-ROOT-COMPOSITION-REF", "VARIABLE-ACCESS-IN-ECU-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF");
			}
			if (m_CONTEXT_ATOMIC_COMPONENT_REF != null)
			{
				m_CONTEXT_ATOMIC_COMPONENT_REF.ToXml(sbXml, "CONTEXT-ATOMIC-COMPONENT-REF", "VARIABLE-ACCESS-IN-ECU-INSTANCE-REFCONTEXT-ATOMIC-COMPONENT-REF");
			}
			if (m_TARGET_VARIABLE_ACCESS_REF != null)
			{
				m_TARGET_VARIABLE_ACCESS_REF.ToXml(sbXml, "TARGET-VARIABLE-ACCESS-REF", "VARIABLE-ACCESS-IN-ECU-INSTANCE-REFTARGET-VARIABLE-ACCESS-REF");
			}
			sbXml.AppendEndTag(sTag);
		}



		/// <summary>
		/// The scanner is disposed by the using block, and the end-tag flag from the inner parse is
		/// discarded.
		/// </summary>
		public static VARIABLE_ACCESS_IN_ECU_INSTANCE_REF FromXml(string sXml)
		{
			Hoops.HOOPS_SIGNATURE();
			using (CompactXmlScanner scan = new CompactXmlScanner(sXml, "VARIABLE-ACCESS-IN-ECU-INSTANCE-REF", false))
			{
				return FromXml(scan, out _);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just after this element's name. It reads the attributes, then
		/// the optional children, and returns the object. bScanEndTag tells the caller whether an
		/// end tag for this element still has to be consumed.
		/// </summary>
		static unsafe internal VARIABLE_ACCESS_IN_ECU_INSTANCE_REF FromXml(CompactXmlScanner s, out bool bScanEndTag)
		{
			VARIABLE_ACCESS_IN_ECU_INSTANCE_REF x = new VARIABLE_ACCESS_IN_ECU_INSTANCE_REF();
			bool bS = false;
			bool bT = false;

			// Attribute loop: each pass consumes one S or T attribute, or stops at '>' or '/>'.
			// Any other text is reported through LogAndThrowNotSupported.
			while (true)
			{
				s.SkipSpaces();
				// RESERVE precedes each raw read with the number of characters that read spans.
				// Here a 32-bit read compares two 16-bit characters at once.
				s.RESERVE(2);
				// m_sError holds the name of the attribute being examined. It is cleared once the
				// attribute loop ends.
				s.m_sError = "S";
				if (*(UInt32*)(s.m_pu + s.m_ix) == 3997779) // S=
				{
					s.m_ix += 2;
					// A second S attribute throws kDuplicateAttributeName instead of overwriting
					// the first value.
					if (bS)
					{
						throw new XmlScanException(Error.kDuplicateAttributeName, "S", s.m_sXml);
					}
					x.m_S = s.GetString();

					bS = true;
					continue;
				}
				s.m_sError = "T";
				if (*(UInt32*)(s.m_pu + s.m_ix) == 3997780) // T=
				{
					s.m_ix += 2;
					if (bT)
					{
						throw new XmlScanException(Error.kDuplicateAttributeName, "T", s.m_sXml);
					}
					x.m_T = s.GetString();

					bT = true;
					continue;
				}
				// The '/' test reads the next 16-bit character through m_ix + 1, which is how
				// self-closing '/>' is recognized.
				if ((*(UInt16*)(s.m_pu + s.m_ix)) == 62 || ((*(UInt16*)(s.m_pu + s.m_ix)) == '/' && (*(UInt16*)(s.m_pu + s.m_ix + 1)) == 62))	// >
				{
					break;
				}

				s.LogAndThrowNotSupported();
			}

			s.m_sError = null;
			bScanEndTag = true;
			// After '>' the element has content, and the caller must consume its end tag. After
			// '/>' TrySkipToEndOfElement decides the flag. When it returns false, no children are
			// parsed.
			if ((*(UInt16*)(s.m_pu + s.m_ix)) == 62)	// >
			{
				++s.m_ix;
			}
			else
			{
				bScanEndTag = s.TrySkipToEndOfElement();
			}

			if (bScanEndTag)
			{
				s.SkipSpaces();
				// The child's name is pushed onto m_stack while that child is matched and parsed,
				// and popped afterwards. Between children the top entry is replaced, not stacked.
				s.m_iStack++;
				s.m_stack[s.m_iStack] = "CONTEXT-ROOT-COMPOSITION-REF";

				s.RESERVE(30);

				// The match needs '<', a single-character spot check at offset 10, then seven
				// 64-bit reads of four characters each, covering offsets 1 to 28. IsEndOfName(29)
				// rejects longer names that share this prefix.
				if ((*(UInt16*)(s.m_pu + s.m_ix)) == 60 &&                      // <
					(*(UInt16*)(s.m_pu + s.m_ix + 10)) == 'O' &&                   // O
					((*(Int64*)(s.m_pu + s.m_ix + 1)) ^ 23644233056321603) == 0 &&          // "CONT"
					((*(Int64*)(s.m_pu + s.m_ix + 5)) ^ 12666734734999621) == 0 &&          // "EXT-"
					((*(Int64*)(s.m_pu + s.m_ix + 9)) ^ 23644237351288914) == 0 &&          // "ROOT"
					((*(Int64*)(s.m_pu + s.m_ix + 13)) ^ 21673912513527853) == 0 &&          // "-COM"
					((*(Int64*)(s.m_pu + s.m_ix + 17)) ^ 20548029787340880) == 0 &&   // "POSI"
					((*(Int64*)(s.m_pu + s.m_ix + 21)) ^ 21955387490631764) == 0 &&  // "TION"
					((*(Int64*)(s.m_pu + s.m_ix + 25)) ^ 19703544727863341) == 0 &&  // "-REF"
					s.IsEndOfName(29)
					)
				{
					// Advances past '<' and the 28-character name, leaving the child parser at its
					// attributes.
					s.m_ix += 29;

					bool bScanEnd;
					x.m_CONTEXT_ROOT_COMPOSITION_REF = ValreRex.ASLL.VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF.FromXml(s, out bScanEnd);
					// An end tag is checked only when the child reported content. A self-closing
					// child has nothing more to consume.
					if (bScanEnd)
					{
						s.RESERVE(31);

						// RESERVE(31) covers '</', the 28-character name and the closing
						// character. Any mismatch is reported through ThrowLingering with the
						// child's name.
						if (
							(((UInt32)(*(UInt32*)(s.m_pu + s.m_ix))) ^ 3080252) != 0 ||    // </
							((*(Int64*)(s.m_pu + s.m_ix + 2)) ^ 23644233056321603) != 0 ||    // CONT
							((*(Int64*)(s.m_pu + s.m_ix + 6)) ^ 12666734734999621) != 0 ||    // EXT-
							((*(Int64*)(s.m_pu + s.m_ix + 10)) ^ 23644237351288914) != 0 ||    // ROOT
							((*(Int64*)(s.m_pu + s.m_ix + 14)) ^ 21673912513527853) != 0 ||    // -COM
							((*(Int64*)(s.m_pu + s.m_ix + 18)) ^ 20548029787340880) != 0 ||    // POSI
							((*(Int64*)(s.m_pu + s.m_ix + 22)) ^ 21955387490631764) != 0 ||    // TION
							((*(Int64*)(s.m_pu + s.m_ix + 26)) ^ 19703544727863341) != 0     // -REF
							)
						{
							s.ThrowLingering("CONTEXT-ROOT-COMPOSITION-REF");
						}
						// m_ix moves 30 characters to the position just past the name. A '>' there
						// is consumed directly; anything else goes to GoToEndOfBlock.
						s.m_ix += 31 - 1;
						if ((*(UInt16*)(s.m_pu + s.m_ix)) == 62)	// >
						{
							++s.m_ix;
						}
						else
						{
							s.GoToEndOfBlock();
						}
					}
				}

				// Each child is optional and matched at most once. If the next element is not this
				// one, parsing moves on to the next expected child, so an element out of order is
				// not matched here.
				s.m_iStack--;
				s.SkipSpaces();
				s.m_iStack++;
				s.m_stack[s.m_iStack] = "CONTEXT-ATOMIC-COMPONENT-REF";

				s.RESERVE(30);

				if ((*(UInt16*)(s.m_pu + s.m_ix)) == 60 &&                      // <
					(*(UInt16*)(s.m_pu + s.m_ix + 10)) == 'T' &&                   // T
					((*(Int64*)(s.m_pu + s.m_ix + 1)) ^ 23644233056321603) == 0 &&          // "CONT"
					((*(Int64*)(s.m_pu + s.m_ix + 5)) ^ 12666734734999621) == 0 &&          // "EXT-"
					((*(Int64*)(s.m_pu + s.m_ix + 9)) ^ 21673912514641985) == 0 &&          // "ATOM"
					((*(Int64*)(s.m_pu + s.m_ix + 13)) ^ 18859016717533257) == 0 &&          // "IC-C"
					((*(Int64*)(s.m_pu + s.m_ix + 17)) ^ 22236866762571855) == 0 &&   // "OMPO"
					((*(Int64*)(s.m_pu + s.m_ix + 21)) ^ 23644233055666254) == 0 &&  // "NENT"
					((*(Int64*)(s.m_pu + s.m_ix + 25)) ^ 19703544727863341) == 0 &&  // "-REF"
					s.IsEndOfName(29)
					)
				{
					s.m_ix += 29;

					bool bScanEnd;
					x.m_CONTEXT_ATOMIC_COMPONENT_REF = ValreRex.ASLL.VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						s.RESERVE(31);

						if (
							(((UInt32)(*(UInt32*)(s.m_pu + s.m_ix))) ^ 3080252) != 0 ||    // </
							((*(Int64*)(s.m_pu + s.m_ix + 2)) ^ 23644233056321603) != 0 ||    // CONT
							((*(Int64*)(s.m_pu + s.m_ix + 6)) ^ 12666734734999621) != 0 ||    // EXT-
							((*(Int64*)(s.m_pu + s.m_ix + 10)) ^ 21673912514641985) != 0 ||    // ATOM
							((*(Int64*)(s.m_pu + s.m_ix + 14)) ^ 18859016717533257) != 0 ||    // IC-C
							((*(Int64*)(s.m_pu + s.m_ix + 18)) ^ 22236866762571855) != 0 ||    // OMPO
							((*(Int64*)(s.m_pu + s.m_ix + 22)) ^ 23644233055666254) != 0 ||    // NENT
							((*(Int64*)(s.m_pu + s.m_ix + 26)) ^ 19703544727863341) != 0     // -REF
							)
						{
							s.ThrowLingering("CONTEXT-ATOMIC-COMPONENT-REF");
						}
						s.m_ix += 31 - 1;
						if ((*(UInt16*)(s.m_pu + s.m_ix)) == 62)	// >
						{
							++s.m_ix;
						}
						else
						{
							s.GoToEndOfBlock();
						}
					}
				}

				s.m_iStack--;
				s.SkipSpaces();
				s.m_iStack++;
				s.m_stack[s.m_iStack] = "TARGET-VARIABLE-ACCESS-REF";

				s.RESERVE(28);

				// The target name is 26 characters: six 64-bit reads cover offsets 1 to 24, a
				// 32-bit read covers 25 and 26, and IsEndOfName(27) checks the boundary.
				if ((*(UInt16*)(s.m_pu + s.m_ix)) == 60 &&                      // <
					(*(UInt16*)(s.m_pu + s.m_ix + 10)) == 'R' &&                   // R
					((*(Int64*)(s.m_pu + s.m_ix + 1)) ^ 19985075538034772) == 0 &&          // "TARG"
					((*(Int64*)(s.m_pu + s.m_ix + 5)) ^ 24207041276149829) == 0 &&          // "ET-V"
					((*(Int64*)(s.m_pu + s.m_ix + 9)) ^ 18296187024179265) == 0 &&          // "ARIA"
					((*(Int64*)(s.m_pu + s.m_ix + 13)) ^ 12666670309703746) == 0 &&          // "BLE-"
					((*(Int64*)(s.m_pu + s.m_ix + 17)) ^ 19422061160235073) == 0 &&   // "ACCE"
					((*(Int64*)(s.m_pu + s.m_ix + 21)) ^ 23081141369241683) == 0 &&  // "SS-R"
					((UInt32)(*(UInt32*)(s.m_pu + s.m_ix + 25))) == 4587589 &&             // "EF"
					s.IsEndOfName(27)
					)
				{
					s.m_ix += 27;

					bool bScanEnd;
					x.m_TARGET_VARIABLE_ACCESS_REF = ValreRex.ASLL.VARIABLE_ACCESS_IN_ECU_INSTANCE_REFTARGET_VARIABLE_ACCESS_REF.FromXml(s, out bScanEnd);
					if (bScanEnd)
					{
						// 29 = '</' plus 26 name characters plus the closing character. m_ix then
						// moves 28 to land just past the name.
						s.RESERVE(29);

						if (
							(((UInt32)(*(UInt32*)(s.m_pu + s.m_ix))) ^ 3080252) != 0 ||    // </
							((*(Int64*)(s.m_pu + s.m_ix + 2)) ^ 19985075538034772) != 0 ||    // TARG
							((*(Int64*)(s.m_pu + s.m_ix + 6)) ^ 24207041276149829) != 0 ||    // ET-V
							((*(Int64*)(s.m_pu + s.m_ix + 10)) ^ 18296187024179265) != 0 ||    // ARIA
							((*(Int64*)(s.m_pu + s.m_ix + 14)) ^ 12666670309703746) != 0 ||    // BLE-
							((*(Int64*)(s.m_pu + s.m_ix + 18)) ^ 19422061160235073) != 0 ||    // ACCE
							((*(Int64*)(s.m_pu + s.m_ix + 22)) ^ 23081141369241683) != 0 ||    // SS-R
							((UInt32)(*(UInt32*)(s.m_pu + s.m_ix + 26))) != 4587589       // EF
							)
						{
							s.ThrowLingering("TARGET-VARIABLE-ACCESS-REF");
						}
						s.m_ix += 29 - 1;
						if ((*(UInt16*)(s.m_pu + s.m_ix)) == 62)	// >
						{
							++s.m_ix;
						}
						else
						{
							s.GoToEndOfBlock();
						}
					}
				}

				// After the last expected child this method returns. Any content left before the
				// end tag is handled by the caller.
				s.m_iStack--;
				s.SkipSpaces();
			}
			else
			{
				s.SkipSpaces();
			}

			return x;
		}
	}
	#endregion

	#region VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS

	public partial class VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null when no fragments were read or set. Both writer and reader treat null and an empty
		/// list as an empty element.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Hoops.HOOPS_SIGNATURE();
			ToXml0(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag with no attributes, each non-null fragment in list order, then the
		/// end tag. Null entries in the list are skipped.
		/// </summary>
		internal void ToXml0(XmlStreamWriter sbXml, string sTag)
		{
			int nCapacity =
				// <"/T>
				5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT)
				{
					if (x != null)
					{
						x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}



		public static VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Hoops.HOOPS_SIGNATURE();
			using (CompactXmlScanner s = new CompactXmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXml(s, out _);
			}
		}

		/// <summary>
		/// This element has no attributes of its own. Anything before '&gt;' goes to
		/// TrySkipAttributesToEndOfElement, whose result decides whether children and an end tag
		/// follow.
		/// </summary>
		static unsafe internal VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(CompactXmlScanner s, out bool bScanEndTag)
		{
			VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS x = new VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if ((*(UInt16*)(s.m_pu + s.m_ix)) == 62)	// >
			{
				++s.m_ix;
			}
			else
			{
				bScanEndTag = s.TrySkipAttributesToEndOfElement();
			}

			if (bScanEndTag)
			{
				// A single stack entry stays pushed for the whole fragment loop and is popped
				// after it ends.
				s.m_iStack++;
				s.m_stack[s.m_iStack] = "SHORT-NAME-FRAGMENT";
				// Repeats while the next element is SHORT-NAME-FRAGMENT. The first element that
				// does not match ends the loop without error, so duplicates are kept in order.
				while (true)
				{
					s.SkipSpaces();
					s.RESERVE(21);

					// The 19-character name is matched by four 64-bit reads (offsets 1 to 16), a
					// 32-bit read (17 and 18) and a 16-bit read (19). IsEndOfName(20) checks the
					// boundary.
					if ((*(UInt16*)(s.m_pu + s.m_ix)) != 60 ||												// <
						(*(UInt16*)(s.m_pu + s.m_ix + 1)) != 'S' ||
						((*(Int64*)(s.m_pu + s.m_ix + 1)) ^ 23081287397408851) != 0 ||  // "SHOR"
						((*(Int64*)(s.m_pu + s.m_ix + 5)) ^ 18296208496590932) != 0 ||  // "T-NA"
						((*(Int64*)(s.m_pu + s.m_ix + 9)) ^ 19703441647796301) != 0 ||  // "ME-F"
						((*(Int64*)(s.m_pu + s.m_ix + 13)) ^ 21673878153658450) != 0 ||  // "RAGM"
						(((UInt32)(*(UInt32*)(s.m_pu + s.m_ix + 17))) ^ 5111877) != 0 ||               // "EN"
						((UInt16)(*(UInt16*)(s.m_pu + s.m_ix + 19))) != 'T' ||                 // "T"
						!s.IsEndOfName(20)
						)
					{
						break;
					}
					s.m_ix += 20;

					// The list is created lazily, so input with no fragments leaves the field null
					// rather than empty.
					if (x.m_SHORT_NAME_FRAGMENT == null) { x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
					bool bScanEnd;
					x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEnd));
					if (bScanEnd)
					{
						// 22 = '</' plus 19 name characters plus the closing character. m_ix then
						// moves 21 to the position just past the name.
						s.RESERVE(22);

						if (
							(((UInt32)(*(UInt32*)(s.m_pu + s.m_ix))) ^ 3080252) != 0 ||    // </
							((*(Int64*)(s.m_pu + s.m_ix + 2)) ^ 23081287397408851) != 0 ||    // SHOR
							((*(Int64*)(s.m_pu + s.m_ix + 6)) ^ 18296208496590932) != 0 ||    // T-NA
							((*(Int64*)(s.m_pu + s.m_ix + 10)) ^ 19703441647796301) != 0 ||    // ME-F
							((*(Int64*)(s.m_pu + s.m_ix + 14)) ^ 21673878153658450) != 0 ||    // RAGM
							(((UInt32)(*(UInt32*)(s.m_pu + s.m_ix + 18))) ^ 5111877) != 0 ||                 // EN
							((UInt16)(*(UInt16*)(s.m_pu + s.m_ix + 20))) != 'T'                        // T
							)
						{
							s.ThrowLingering("SHORT-NAME-FRAGMENT");
						}
						s.m_ix += 22 - 1;
						if ((*(UInt16*)(s.m_pu + s.m_ix)) == 62)	// >
						{
							++s.m_ix;
						}
						else
						{
							s.GoToEndOfBlock();
						}
					}
				}
				// TrimExcess runs once after all fragments are added and releases the list's
				// unused capacity.
				if (x.m_SHORT_NAME_FRAGMENT != null) { x.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
				s.m_iStack--;
				s.SkipSpaces();
			}
			else
			{
				s.SkipSpaces();
			}
			return x;
		}
	}
	#endregion






	#endregion

}
