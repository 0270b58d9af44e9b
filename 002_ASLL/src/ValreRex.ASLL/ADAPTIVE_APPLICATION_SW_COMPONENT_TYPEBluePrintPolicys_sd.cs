/*
 * Serializes and parses an XML element whose children are any sequence of BLUEPRINT-POLICY-LIST,
 * BLUEPRINT-POLICY-NOT-MODIFIABLE and BLUEPRINT-POLICY-SINGLE elements, kept in document order in
 * one list of ARObjectBase. Writing emits the start tag and a CRLF, each recognised child through
 * its own ToXml, and then the end tag. FromXml wraps the string in a scanner and hands it to the
 * static ai, which expects the scanner to sit just after the start-tag name. That ai works on
 * shared scanner state: it advances iProgressPos with raw character reads, keeps asScanTrail in
 * step with iScanPos, and passes each child to that type's own ai.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBluePrintPolicys_sd;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	public partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
	{
		/// <summary>
		/// Holds the children in document order and stays null when the element had none; when
		/// writing, entries that are null or of none of the three policy types are skipped.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		public List<ARObjectBase> Choice
		{
		    get { return m_Choice; }
		    set { m_Choice = value; }
		}

		/// <summary>
		/// Writes the element through ai and then one CRLF, so each element written this way ends
		/// its own line.
		/// </summary>
		public  void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			oop.debug_enter();
			// append element
			ai(sbXml, sTag);
			// append final nl
			sbXml.Append((char)13, (char)10);
		}

		internal void ai(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves sTag.Length + 5 characters, enough for the '<', the name, the '>' and the
			// CRLF written next.
			int iXmlLen = (5+sTag.Length);
			sbXml.Ensure((uint) iXmlLen);
			// start tag
			sbXml.Append((char)60); // <
			sbXml.Append(sTag);
			sbXml.Append((char)62, (char)13, (char)10); // >.\r\n

			// child tags
			if (m_Choice != null)
			{
			    // Each child is tested against the three types in turn with as, and only the
			    // matching type writes; the element name comes from the type, not from sTag.
			    foreach (ARObjectBase v in m_Choice)
				{
					var vBLUEPRINT_POLICY_LIST = v as BLUEPRINT_POLICY_LIST;
					if (vBLUEPRINT_POLICY_LIST != null) vBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					var vBLUEPRINT_POLICY_NOT_MODIFIABLE = v as BLUEPRINT_POLICY_NOT_MODIFIABLE;
					if (vBLUEPRINT_POLICY_NOT_MODIFIABLE != null) vBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					var vBLUEPRINT_POLICY_SINGLE = v as BLUEPRINT_POLICY_SINGLE;
					if (vBLUEPRINT_POLICY_SINGLE != null) vBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
				}
			}
			// append end tag
			sbXml.AppendEndTag(sTag);
		}
		public  static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
		{
			oop.debug_enter();
			// The scanner is given the root name and is disposed when ai returns or throws.
			using (var xs = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
			{
				bool b;
				return ai(xs, out b);
			}
		}

		/// <summary>
		/// s.pbPos is a byte pointer into UTF-16 text, so character offset n is read at pbPos +
		/// n*2. bScanEndTag tells the caller whether it must then match a closing tag; when
		/// ScanStartTagEnd returns false, no children are read.
		/// </summary>
		internal static unsafe ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS ai(XmlScanner s, out bool bScanEndTag)
		{
			var _ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS = new ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS();
			bScanEndTag = true;
			// A '>' right here closes the start tag and is consumed directly; otherwise
			// ScanStartTagEnd handles the rest and its result decides whether content follows.
			if (*(char*)(s.pbPos + s.scnStartEnd.iProgressPos * 2) == 62) { // (>)
				++s.scnStartEnd.iProgressPos;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				// Each pass reads at most one child, trying the three alternatives in order; the
				// loop ends at the first token that matches none of them, for example the parent's
				// closing tag.
				while (true)
				{
					s.ScanToNextXmlToken();
					// This is reset on each pass, so a non-null value after a test means that
					// alternative matched and the later alternatives are skipped.
					var ardChoice = default(ARObjectBase);
					++s.scnStartEnd.iScanPos;
					// The name being tried is pushed onto the scanner's trail one level deeper and
					// popped after the test, whether or not it matched, so iScanPos returns to its
					// previous depth.
					s.scnStartEnd.asScanTrail[s.scnStartEnd.iScanPos] = "BLUEPRINT-POLICY-LIST";
					// Asks for 23 characters, covering the reads at offsets 0 through 22 below.
					// The test requires '<' at offset 0 and a single-character check at offset 18,
					// then subtracts constants from 4-character and 1-character reads; OR-ing the
					// differences gives zero only when every read matches. CheckAfter(22) must
					// also pass for the position after the 22-character '<BLUEPRINT-POLICY-LIST'.
					s.Ensure(23);

					// BLUEPRINT-POLICY-LIST
					if (*(char*)(s.pbPos + s.scnStartEnd.iProgressPos * 2) == 60 && *(char*)(s.pbPos + (s.scnStartEnd.iProgressPos+18) * 2) == 76 && (*(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+1) * 2) - 19422138470236226L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+5) * 2) - 21955361721417808L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+9) * 2) - 22236866760474708L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+13) * 2) - 25051560694841420L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+17) * 2) - 23362736604577837L | *(char*)(s.pbPos + (s.scnStartEnd.iProgressPos+21) * 2) - 84) == 0 && s.CheckAfter(22))
					{
						// Skips '<' and the 21-character name, leaving the rest of the start tag
						// for the child's ai.
						s.scnStartEnd.iProgressPos += 22;
						if (ardChoice != null)
							throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-POLICY-LIST", s.iPos);
						bool b;
						// The child parser reports through b whether it has content, and so
						// whether a closing tag must be matched here.
						ardChoice = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.ai(s, out b);
						if (b)
						{
							s.Ensure(24);

							// The closing tag is compared with the same constants read one
							// character later, to allow for a two-character prefix before the
							// name; any difference goes to ThrowEndTagError.
							if (((uint) (*(int*)(s.pbPos + s.scnStartEnd.iProgressPos * 2)) - 3080252 | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+2) * 2) - 19422138470236226L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+6) * 2) - 21955361721417808L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+10) * 2) - 22236866760474708L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+14) * 2) - 25051560694841420L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+18) * 2) - 23362736604577837L | *(char*)(s.pbPos + (s.scnStartEnd.iProgressPos+22) * 2) - 84) != 0)
							{
								s.ThrowEndTagError("BLUEPRINT-POLICY-LIST");
							}

							// Skips the 2-character prefix and the 21-character name (23 in all);
							// a '>' is consumed directly, and anything else goes through
							// ScanExpectedEndTagEnd.
							s.scnStartEnd.iProgressPos += 23;
							if (*(char*)(s.pbPos + s.scnStartEnd.iProgressPos * 2) == 62) // (>)
							{
								++s.scnStartEnd.iProgressPos;
							}
							else
							{
								s.ScanExpectedEndTagEnd();
							}
						}
					}
					--s.scnStartEnd.iScanPos;
					// Tried only when the list alternative did not match. It uses the same pattern
					// with 32 characters ('<' plus the 31-character name) and 33 for the closing
					// tag.
					if (ardChoice == null)
					{
						++s.scnStartEnd.iScanPos;
						s.scnStartEnd.asScanTrail[s.scnStartEnd.iScanPos] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.Ensure(33);

						// BLUEPRINT-POLICY-NOT-MODIFIABLE
						if (*(char*)(s.pbPos + s.scnStartEnd.iProgressPos * 2) == 60 && *(char*)(s.pbPos + (s.scnStartEnd.iProgressPos+18) * 2) == 78 && (*(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+1) * 2) - 19422138470236226L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+5) * 2) - 21955361721417808L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+9) * 2) - 22236866760474708L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+13) * 2) - 25051560694841420L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+17) * 2) - 23644237351223341L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+21) * 2) - 19140637723787309L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+25) * 2) - 18296187023392841L | *(int*)(s.pbPos + (s.scnStartEnd.iProgressPos+29) * 2) - 4980802 | *(char*)(s.pbPos + (s.scnStartEnd.iProgressPos+31) * 2) - 69) == 0 && s.CheckAfter(32))
						{
							s.scnStartEnd.iProgressPos += 32;
							if (ardChoice != null)
								throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.iPos);
							bool b;
							ardChoice = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.ai(s, out b);
							if (b)
							{
								s.Ensure(34);

								if (((uint) (*(int*)(s.pbPos + s.scnStartEnd.iProgressPos * 2)) - 3080252 | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+2) * 2) - 19422138470236226L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+6) * 2) - 21955361721417808L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+10) * 2) - 22236866760474708L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+14) * 2) - 25051560694841420L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+18) * 2) - 23644237351223341L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+22) * 2) - 19140637723787309L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+26) * 2) - 18296187023392841L | *(int*)(s.pbPos + (s.scnStartEnd.iProgressPos+30) * 2) - 4980802 | *(char*)(s.pbPos + (s.scnStartEnd.iProgressPos+32) * 2) - 69) != 0)
								{
									s.ThrowEndTagError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								}

								s.scnStartEnd.iProgressPos += 33;
								if (*(char*)(s.pbPos + s.scnStartEnd.iProgressPos * 2) == 62) // (>)
								{
									++s.scnStartEnd.iProgressPos;
								}
								else
								{
									s.ScanExpectedEndTagEnd();
								}
							}
						}
						--s.scnStartEnd.iScanPos;
					}
					// The last alternative: 24 characters for '<' plus the 23-character name, and
					// 25 for its closing tag.
					if (ardChoice == null)
					{
						++s.scnStartEnd.iScanPos;
						s.scnStartEnd.asScanTrail[s.scnStartEnd.iScanPos] = "BLUEPRINT-POLICY-SINGLE";
						s.Ensure(25);

						// BLUEPRINT-POLICY-SINGLE
						if (*(char*)(s.pbPos + s.scnStartEnd.iProgressPos * 2) == 60 && *(char*)(s.pbPos + (s.scnStartEnd.iProgressPos+18) * 2) == 83 && (*(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+1) * 2) - 19422138470236226L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+5) * 2) - 21955361721417808L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+9) * 2) - 22236866760474708L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+13) * 2) - 25051560694841420L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+17) * 2) - 21955361721483309L | *(int*)(s.pbPos + (s.scnStartEnd.iProgressPos+21) * 2) - 4980807 | *(char*)(s.pbPos + (s.scnStartEnd.iProgressPos+23) * 2) - 69) == 0 && s.CheckAfter(24))
						{
							s.scnStartEnd.iProgressPos += 24;
							if (ardChoice != null)
								throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-POLICY-SINGLE", s.iPos);
							bool b;
							ardChoice = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.ai(s, out b);
							if (b)
							{
								s.Ensure(26);

								if (((uint) (*(int*)(s.pbPos + s.scnStartEnd.iProgressPos * 2)) - 3080252 | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+2) * 2) - 19422138470236226L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+6) * 2) - 21955361721417808L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+10) * 2) - 22236866760474708L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+14) * 2) - 25051560694841420L | *(long*)(s.pbPos + (s.scnStartEnd.iProgressPos+18) * 2) - 21955361721483309L | *(int*)(s.pbPos + (s.scnStartEnd.iProgressPos+22) * 2) - 4980807 | *(char*)(s.pbPos + (s.scnStartEnd.iProgressPos+24) * 2) - 69) != 0)
								{
									s.ThrowEndTagError("BLUEPRINT-POLICY-SINGLE");
								}

								s.scnStartEnd.iProgressPos += 25;
								if (*(char*)(s.pbPos + s.scnStartEnd.iProgressPos * 2) == 62) // (>)
								{
									++s.scnStartEnd.iProgressPos;
								}
								else
								{
									s.ScanExpectedEndTagEnd();
								}
							}
						}
						--s.scnStartEnd.iScanPos;
					}
					// When nothing matched, the children are finished. Otherwise the list is
					// created on first use and the child is appended, so m_Choice stays null for
					// an element with no children.
					if (ardChoice == null) break;
					if (_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.m_Choice == null)
						_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.m_Choice = new List<ARObjectBase> ();
					_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.m_Choice.Add(ardChoice);
				}
				// Spare capacity is dropped once parsing is done, and the scanner moves on to the
				// token after the children for the caller.
				if (_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.m_Choice != null)
					_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.m_Choice.TrimExcess();
				s.ScanToNextXmlToken();
			}
			else
			{
				// With no content, the scanner simply moves on and an object with a null list is
				// returned.
				s.ScanToNextXmlToken();
			}
			return _ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS;
		}
    }
}
