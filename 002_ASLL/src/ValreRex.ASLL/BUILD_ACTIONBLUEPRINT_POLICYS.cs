/*
 * Serializes and parses a BLUEPRINT-POLICYS element whose content is one ordered sequence of
 * BLUEPRINT_POLICY_LIST, BLUEPRINT_POLICY_NOT_MODIFIABLE and BLUEPRINT_POLICY_SINGLE children, all
 * kept in a single list. BodyToXml writes the start tag, then each recognised child under its own
 * tag, then the end tag; ToXml adds a trailing line break. FromXml wraps a string in a scanner and
 * calls BodyFromXml. BodyFromXml walks the scanner's character buffer with unsafe pointer reads
 * and tries each child tag in a fixed order on every iteration. It stops at the first position
 * where none of the three tags matches, and hands child parsing to each child type's Scan.
 */
using ValreRex_System_Char = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTIONBLUEPRINT_POLICYS;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class BUILD_ACTIONBLUEPRINT_POLICYS
	{
		/// <summary>
		/// Children are kept in document order. The field stays null when parsing finds none,
		/// because the list is created only for the first child. Items of any other type are not
		/// written by BodyToXml.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		public List<ARObjectBase> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}
		#region ToXml_Serialize
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			DEBUG.Assert();
			BodyToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void BodyToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room before the opening tag line is appended: the tag name plus the angle
			// brackets and CR LF.
			int iCapacity = 5 + sTag.Length;
			sbXml.CheckCapacity((uint)iCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_Choice != null)
			{
				foreach (ARObjectBase sub in m_Choice)
				{
					// Each item is tested against all three types in turn. A null item, or one of
					// another type, matches none of them and is left out of the output.
					BLUEPRINT_POLICY_LIST _BLUEPRINT_POLICY_LIST = sub as BLUEPRINT_POLICY_LIST;
					if (_BLUEPRINT_POLICY_LIST != null)
					{
						_BLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					}
					BLUEPRINT_POLICY_NOT_MODIFIABLE _BLUEPRINT_POLICY_NOT_MODIFIABLE = sub as BLUEPRINT_POLICY_NOT_MODIFIABLE;
					if (_BLUEPRINT_POLICY_NOT_MODIFIABLE != null)
					{
						_BLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					BLUEPRINT_POLICY_SINGLE _BLUEPRINT_POLICY_SINGLE = sub as BLUEPRINT_POLICY_SINGLE;
					if (_BLUEPRINT_POLICY_SINGLE != null)
					{
						_BLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
					}
				}
			}
			// The closing tag is written even when m_Choice is null or empty, so an empty element
			// still appears as a start/end pair.
			sbXml.AppendEndTagWithCrLf(sTag);
		}
		#endregion ToXml_Serialize

		public static BUILD_ACTIONBLUEPRINT_POLICYS FromXml(string sXml)
		{
			DEBUG.Assert();
			// The scanner is disposed when parsing returns or throws. The out flag is discarded
			// because there is no enclosing element whose closing tag needs checking.
			using (ValreRex_System_Char p = new ValreRex_System_Char(sXml, "BLUEPRINT-POLICYS", false))
			{
				return BodyFromXml(p, out _);
			}
		}

		#region FromXml_Serialize
		internal static unsafe BUILD_ACTIONBLUEPRINT_POLICYS BodyFromXml(ValreRex_System_Char s, out bool bScanEndTag)
		{
			BUILD_ACTIONBLUEPRINT_POLICYS _o = new BUILD_ACTIONBLUEPRINT_POLICYS();
			bScanEndTag = true;
			// On entry the scanner sits just after the element name in the start tag. A plain
			// close character means content follows. Otherwise IsEndClose decides, and a false
			// result skips all child scanning and returns an object whose m_Choice is null.
			if (s._pChar[s._i] == XmlDefine.TAG_CHAR_CLOSE)
			{
				s._i++;
			}
			else
			{
				bScanEndTag = s.IsEndClose();
			}
			if (bScanEndTag)
			{
				// Each iteration parses at most one child. The three alternatives are tried in
				// order, and later ones run only while tmpChoice is still null. When none matches,
				// the loop ends and the unmatched text is left for the caller.
				while (true)
				{
					s.SkipWhitespace();
					ARObjectBase tmpChoice = null;
					#region BLUEPRINT-POLICY-LIST
					// The candidate tag name is pushed onto the scanner's TS stack for the length
					// of the attempt and popped afterwards, so every TSP++ needs its matching
					// TSP--.
					s.TSP++;
					s.TS[s.TSP] = "BLUEPRINT-POLICY-LIST";
					// '<' plus the 21-character name fills offsets 0 to 21, and IsTagEnd looks at
					// offset 22, so 23 characters must be available before the unsafe reads.
					s.CheckRemainingLength(23);
					// Offset 18 is the first character after the shared 'BLUEPRINT-POLICY-'
					// prefix, so this one-character test cheaply rejects the other two
					// alternatives. Each long read covers four UTF-16 characters, and subtracting
					// the expected value gives zero only on an exact match. OR-ing all the
					// differences gives zero only when every chunk matches.
					if (s._pChar[s._i] == XmlDefine.TAG_CHAR_OPEN && s._pChar[s._i + 18] == 'L' && (((*(long*)(s._pChar + s._i + 1) - 19422138470236226L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-LIST[0]
						| (*(long*)(s._pChar + s._i + 5) - 21955361721417808L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-LIST[1]
						| (*(long*)(s._pChar + s._i + 9) - 22236866760474708L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-LIST[2]
						| (*(long*)(s._pChar + s._i + 13) - 25051560694841420L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-LIST[3]
						| (*(long*)(s._pChar + s._i + 17) - 23362736604577837L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-LIST[4]
						| (long)(uint)(s._pChar[s._i + 21] - 'T')) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-LIST[5]
						== 0L)
						&& s.IsTagEnd(22u)
						) // <BLUEPRINT-POLICY-LIST>
					{
						// Skips '<' and the name so the child's Scan starts right after the tag
						// name, the same way this method starts.
						s._i += 22;
						if (tmpChoice != null)
						{
							throw new XmlScanException(Error.m_E_scan_single, "BLUEPRINT-POLICY-LIST", s.CaptureMsg);
						}
						// Through its out flag, the child reports whether it has content, and so a
						// closing tag that must be consumed here.
						tmpChoice = BLUEPRINT_POLICY_LIST.Scan(s,  out bool bLocal_bScanEndTag);
						if (bLocal_bScanEndTag)
						{
							// '</' plus the name plus '>' is 24 characters. The uint read at
							// offset 0 compares the '</' pair.
							s.CheckRemainingLength(24);
							if (((long)(*(uint*)(s._pChar + s._i) - 3080252u)
								| (*(long*)(s._pChar + s._i + 2) - 19422138470236226L)
								| (*(long*)(s._pChar + s._i + 6) - 21955361721417808L)
								| (*(long*)(s._pChar + s._i + 10) - 22236866760474708L)
								| (*(long*)(s._pChar + s._i + 14) - 25051560694841420L)
								| (*(long*)(s._pChar + s._i + 18) - 23362736604577837L)
								| (long)(uint)(s._pChar[s._i + 22] - 'T')) != 0L)
							{ // </BLUEPRINT-POLICY-LIST>
								// A mismatch is handed to EndClose with the expected name. The
								// position still moves forward by the expected length afterwards.
								s.EndClose("BLUEPRINT-POLICY-LIST");
							}
							// Moves past '</' and the name, so the current character must be '>';
							// any other character goes to error().
							s._i += 23;
							if (s._pChar[s._i] == XmlDefine.TAG_CHAR_CLOSE)
							{
								s._i++;
							}
							else
							{
								s.error();
							}
						}
					}
					#endregion
					s.TSP--;
					#region BLUEPRINT-POLICY-NOT-MODIFIABLE
					if (tmpChoice == null)
					{
						s.TSP++;
						s.TS[s.TSP] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						// The name is 31 characters, so the start tag spans offsets 0 to 31 and
						// IsTagEnd checks offset 32, which gives 33.
						s.CheckRemainingLength(33);
						// For this alternative, offset 18 must be 'N'. The final uint and char
						// reads cover the last three name characters.
						if (s._pChar[s._i] == XmlDefine.TAG_CHAR_OPEN && s._pChar[s._i + 18] == 'N' && (((*(long*)(s._pChar + s._i + 1) - 19422138470236226L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-NOT-MODIFIABLE[0]
													| (*(long*)(s._pChar + s._i + 5) - 21955361721417808L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-NOT-MODIFIABLE[1]
													| (*(long*)(s._pChar + s._i + 9) - 22236866760474708L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-NOT-MODIFIABLE[2]
													| (*(long*)(s._pChar + s._i + 13) - 25051560694841420L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-NOT-MODIFIABLE[3]
													| (*(long*)(s._pChar + s._i + 17) - 23644237351223341L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-NOT-MODIFIABLE[4]
													| (*(long*)(s._pChar + s._i + 21) - 19140637723787309L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-NOT-MODIFIABLE[5]
													| (*(long*)(s._pChar + s._i + 25) - 18296187023392841L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-NOT-MODIFIABLE[6]
													| (long)(*(uint*)(s._pChar + s._i + 29) - 4980802u) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-NOT-MODIFIABLE[7]
													| (long)(uint)(s._pChar[s._i + 31] - 'E')) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-NOT-MODIFIABLE[8]
													== 0L)
													&& s.IsTagEnd(32u)
													) // <BLUEPRINT-POLICY-NOT-MODIFIABLE>
						{
							s._i += 32;
							if (tmpChoice != null)
							{
								throw new XmlScanException(Error.m_E_scan_single, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.CaptureMsg);
							}
							tmpChoice = BLUEPRINT_POLICY_NOT_MODIFIABLE.Scan(s,  out bool bLocal_bScanEndTag);
							if (bLocal_bScanEndTag)
							{
								// The closing tag is 34 characters. After moving 33, the '>' is
								// expected at the current position.
								s.CheckRemainingLength(34);
								if (((long)(*(uint*)(s._pChar + s._i) - 3080252u)
									| (*(long*)(s._pChar + s._i + 2) - 19422138470236226L)
									| (*(long*)(s._pChar + s._i + 6) - 21955361721417808L)
									| (*(long*)(s._pChar + s._i + 10) - 22236866760474708L)
									| (*(long*)(s._pChar + s._i + 14) - 25051560694841420L)
									| (*(long*)(s._pChar + s._i + 18) - 23644237351223341L)
									| (*(long*)(s._pChar + s._i + 22) - 19140637723787309L)
									| (*(long*)(s._pChar + s._i + 26) - 18296187023392841L)
									| (long)(*(uint*)(s._pChar + s._i + 30) - 4980802u)
									| (long)(uint)(s._pChar[s._i + 32] - 'E')) != 0L)
								{ // </BLUEPRINT-POLICY-NOT-MODIFIABLE>
									s.EndClose("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								}
								s._i += 33;
								if (s._pChar[s._i] == XmlDefine.TAG_CHAR_CLOSE)
								{
									s._i++;
								}
								else
								{
									s.error();
								}
							}
						}
						s.TSP--;
					}
					#endregion
					#region BLUEPRINT-POLICY-SINGLE
					if (tmpChoice == null)
					{
						s.TSP++;
						s.TS[s.TSP] = "BLUEPRINT-POLICY-SINGLE";
						// The name is 23 characters: the start tag reaches offset 23 and IsTagEnd
						// checks 24. The closing tag checked below is 26 characters.
						s.CheckRemainingLength(25);
						if (s._pChar[s._i] == XmlDefine.TAG_CHAR_OPEN && s._pChar[s._i + 18] == 'S' && (((*(long*)(s._pChar + s._i + 1) - 19422138470236226L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-SINGLE[0]
										| (*(long*)(s._pChar + s._i + 5) - 21955361721417808L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-SINGLE[1]
										| (*(long*)(s._pChar + s._i + 9) - 22236866760474708L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-SINGLE[2]
										| (*(long*)(s._pChar + s._i + 13) - 25051560694841420L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-SINGLE[3]
										| (*(long*)(s._pChar + s._i + 17) - 21955361721483309L) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-SINGLE[4]
										| (long)(*(uint*)(s._pChar + s._i + 21) - 4980807u) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-SINGLE[5]
										| (long)(uint)(s._pChar[s._i + 23] - 'E')) // BLUEPRINT-POLICYS.BLUEPRINT-POLICY-SINGLE[6]
										== 0L)
										&& s.IsTagEnd(24u)
						) // <BLUEPRINT-POLICY-SINGLE>
						{
							s._i += 24;
							if (tmpChoice != null)
							{
								throw new XmlScanException(Error.m_E_scan_single, "BLUEPRINT-POLICY-SINGLE", s.CaptureMsg);
							}
							tmpChoice = BLUEPRINT_POLICY_SINGLE.Scan(s,  out bool bLocal_bScanEndTag);
							if (bLocal_bScanEndTag)
							{
								s.CheckRemainingLength(26);
								if (((long)(*(uint*)(s._pChar + s._i) - 3080252u)
									| (*(long*)(s._pChar + s._i + 2) - 19422138470236226L)
									| (*(long*)(s._pChar + s._i + 6) - 21955361721417808L)
									| (*(long*)(s._pChar + s._i + 10) - 22236866760474708L)
									| (*(long*)(s._pChar + s._i + 14) - 25051560694841420L)
									| (*(long*)(s._pChar + s._i + 18) - 21955361721483309L)
									| (long)(*(uint*)(s._pChar + s._i + 22) - 4980807u)
									| (long)(uint)(s._pChar[s._i + 24] - 'E')) != 0L)
								{ // </BLUEPRINT-POLICY-SINGLE>
									s.EndClose("BLUEPRINT-POLICY-SINGLE");
								}
								s._i += 25;
								if (s._pChar[s._i] == XmlDefine.TAG_CHAR_CLOSE)
								{
									s._i++;
								}
								else
								{
									s.error();
								}
							}
						}
						s.TSP--;
					}
					#endregion
					// No alternative matched at this position, which ends the child sequence.
					if (tmpChoice == null)
					{
						break;
					}
					// The list is created only when needed, so an element with no children leaves
					// m_Choice null rather than empty.
					if (_o.m_Choice == null)
					{
						_o.m_Choice = new List<ARObjectBase>();
					}
					_o.m_Choice.Add(tmpChoice);
				}
				if (_o.m_Choice != null)
				{
					// Drops spare capacity now that the list is complete.
					_o.m_Choice.TrimExcess();
				}
				// Whitespace after the last child is skipped before returning, so the caller
				// resumes at the following markup.
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return _o;
		}
		#endregion FromXml_Serialize
	}
}
