/*
 * Holds an ordered, mixed list of blueprint-policy elements and converts it to and from XML text.
 * ToXmlInternal writes an opening tag, then each entry of one of three known kinds under its own
 * tag, then calls MoveBackTagUnsafe. FromXmlInternal reads from a shared XmlByteScanner and
 * advances its cursor, dwCurrentElementStartIndex, past the attributes and the children. On each
 * pass it tries the three child names in a fixed order and stops at the first position where none
 * matches.
 */
using XmlByteScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_MAPPING_SET_BLUEPRINT_POLICYS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class PORT_INTERFACE_MAPPING_SETBLUEPRINT_POLICYS
	{
		/// <summary>
		/// Entries keep document order; the parser creates the list only on the first child, so an
		/// element without children reads back as null rather than an empty list.
		/// </summary>
		protected List<ARObjectBase> m_Choice;

		public List<ARObjectBase> Choice { get => m_Choice; set => m_Choice = value; }

		/// <summary>
		/// Writes the element followed by a CR LF pair; ToXmlInternal itself adds no trailing line
		/// break.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ModuleGuard.Check();
			ToXmlInternal(sbXml, sTag);
			sbXml.StartOpeningTagUnsafe('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag name, '>' and the CR LF pair before the unsafe writes
			// below.
			int iLen = 5 + sTag.Length;
			sbXml.EnsureSize((uint)iLen);
			sbXml.StartOpeningTagUnsafe('<');
			sbXml.StartOpeningTagUnsafe(sTag);
			sbXml.StartOpeningTagUnsafe('>', '\r', '\n');
			if (m_Choice != null)
			{
				// Null entries and entries of any other type fail all three type checks and
				// produce no output.
				foreach (ARObjectBase ee in m_Choice)
				{
					if (ee is BLUEPRINT_POLICY_LIST ef) {
						ef.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					}
					if (ee is BLUEPRINT_POLICY_NOT_MODIFIABLE ef2) {
						ef2.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					if (ee is BLUEPRINT_POLICY_SINGLE ef3) {
						ef3.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
					}
				}
			}
			sbXml.MoveBackTagUnsafe(sTag);
		}

		/// <summary>
		/// Parses a string whose root is expected to be BLUEPRINT-POLICYS; the using block disposes
		/// the scanner whether parsing returns or throws, and the out flag is discarded.
		/// </summary>
		public static PORT_INTERFACE_MAPPING_SETBLUEPRINT_POLICYS FromXml(string sXml)
		{
			ModuleGuard.Check();
			using (var scanner = new XmlByteScanner(sXml, "BLUEPRINT-POLICYS", false))
				return FromXmlInternal(scanner, out bool bScanEndTag);
		}

		/// <summary>
		/// Expects the cursor just past the element name; a true out flag means children were
		/// scanned and the caller still has to match this element's end tag.
		/// </summary>
		internal static unsafe PORT_INTERFACE_MAPPING_SETBLUEPRINT_POLICYS FromXmlInternal(XmlByteScanner s, out bool bScanEndTag)
		{
			PORT_INTERFACE_MAPPING_SETBLUEPRINT_POLICYS oRoot = new PORT_INTERFACE_MAPPING_SETBLUEPRINT_POLICYS();
			bScanEndTag = true;
			// A bare '>' means no attributes, so it is skipped; otherwise the scanner reads
			// attributes and the tag end, and a false result skips the child loop.
			if (s.fbData[s.dwCurrentElementStartIndex] == '>')
			{
				s.dwCurrentElementStartIndex++;
			}
			else
			{
				bScanEndTag = s.ScanAttributesAndElementEndExcept64();
			}
			if (bScanEndTag)
			{
				while (true)
				{
					s.ScanSpacesAndComments();
					ARObjectBase oChoice = null;
					char* p;
					// Records the candidate child name one level deeper while it is tried; the
					// level is restored afterwards whether or not it matched.
					s.nCurrentLevel++;
					s.psEnclosingElement[s.nCurrentLevel] = "BLUEPRINT-POLICY-LIST";
					// 23 = '<' plus the 21-character name plus one character for IsTagNameEnd(22),
					// so p[0] to p[22] are readable.
					s.EnsureContainsChars(23);
					p = s.fbData + s.dwCurrentElementStartIndex;
					// p[18], the first letter after "<BLUEPRINT-POLICY-", differs among the three
					// names, so a wrong alternative fails early; IsTagNameEnd(22) keeps a longer
					// name with this prefix from matching.
					if (p[0] == '<' && p[18] == 'L' && p[1] == 'B' && p[2] == 'L' && p[3] == 'U' && p[4] == 'E' && p[5] == 'P' && p[6] == 'R' && p[7] == 'I' && p[8] == 'N' && p[9] == 'T' && p[10] == '-' && p[11] == 'P' && p[12] == 'O' && p[13] == 'L' && p[14] == 'I' && p[15] == 'C' && p[16] == 'Y' && p[17] == '-' && p[19] == 'I' && p[20] == 'S' && p[21] == 'T' && s.IsTagNameEnd(22))
					{
						s.dwCurrentElementStartIndex += 22;
						if (oChoice != null) 
							throw new XmlScanException(Error.XOT_MoreThanOneChoice, "BLUEPRINT-POLICY-LIST", s.CurrentPosition);
						// A true out flag means the end tag "</BLUEPRINT-POLICY-LIST>" must follow
						// here.
						oChoice = BLUEPRINT_POLICY_LIST.FromXmlInternal(s, out bool bScanEndTag2);
						if (bScanEndTag2)
						{
							// 24 = "</" plus the 21 name characters plus the '>' checked after the
							// 23-character advance.
							s.EnsureContainsChars(24);
							p = s.fbData + s.dwCurrentElementStartIndex;
							if (p[0] != '<' || p[1] != '/' || p[2] != 'B' || p[3] != 'L' || p[4] != 'U' || p[5] != 'E' || p[6] != 'P' || p[7] != 'R' || p[8] != 'I' || p[9] != 'N' || p[10] != 'T' || p[11] != '-' || p[12] != 'P' || p[13] != 'O' || p[14] != 'L' || p[15] != 'I' || p[16] != 'C' || p[17] != 'Y' || p[18] != '-' || p[19] != 'L' || p[20] != 'I' || p[21] != 'S' || p[22] != 'T')
							{
								s.ScanExpectedEndTagError("BLUEPRINT-POLICY-LIST");
							}
							s.dwCurrentElementStartIndex += 23;
							// A space or any other character between the end-tag name and '>' goes
							// to ScanEndOfSimpleTypeError instead of being skipped.
							if (s.fbData[s.dwCurrentElementStartIndex] == '>')
							{
								s.dwCurrentElementStartIndex++;
							}
							else
							{
								s.ScanEndOfSimpleTypeError();
							}
						}
					}
					s.nCurrentLevel--;
					// Tried only when the previous alternative failed; same steps, with 33 and 34
					// characters for the 31-character name.
					if (oChoice == null)
					{
						s.nCurrentLevel++;
						s.psEnclosingElement[s.nCurrentLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.EnsureContainsChars(33);
						p = s.fbData + s.dwCurrentElementStartIndex;
						if (p[0] == '<' && p[18] == 'N' && p[1] == 'B' && p[2] == 'L' && p[3] == 'U' && p[4] == 'E' && p[5] == 'P' && p[6] == 'R' && p[7] == 'I' && p[8] == 'N' && p[9] == 'T' && p[10] == '-' && p[11] == 'P' && p[12] == 'O' && p[13] == 'L' && p[14] == 'I' && p[15] == 'C' && p[16] == 'Y' && p[17] == '-' && p[19] == 'O' && p[20] == 'T' && p[21] == '-' && p[22] == 'M' && p[23] == 'O' && p[24] == 'D' && p[25] == 'I' && p[26] == 'F' && p[27] == 'I' && p[28] == 'A' && p[29] == 'B' && p[30] == 'L' && p[31] == 'E' && s.IsTagNameEnd(32))
						{
							s.dwCurrentElementStartIndex += 32;
							if (oChoice != null) 
								throw new XmlScanException(Error.XOT_MoreThanOneChoice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.CurrentPosition);
							oChoice = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlInternal(s, out bool bScanEndTag2);
							if (bScanEndTag2)
							{
								s.EnsureContainsChars(34);
								p = s.fbData + s.dwCurrentElementStartIndex;
								if (p[0] != '<' || p[1] != '/' || p[2] != 'B' || p[3] != 'L' || p[4] != 'U' || p[5] != 'E' || p[6] != 'P' || p[7] != 'R' || p[8] != 'I' || p[9] != 'N' || p[10] != 'T' || p[11] != '-' || p[12] != 'P' || p[13] != 'O' || p[14] != 'L' || p[15] != 'I' || p[16] != 'C' || p[17] != 'Y' || p[18] != '-' || p[19] != 'N' || p[20] != 'O' || p[21] != 'T' || p[22] != '-' || p[23] != 'M' || p[24] != 'O' || p[25] != 'D' || p[26] != 'I' || p[27] != 'F' || p[28] != 'I' || p[29] != 'A' || p[30] != 'B' || p[31] != 'L' || p[32] != 'E')
								{
									s.ScanExpectedEndTagError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								}
								s.dwCurrentElementStartIndex += 33;
								if (s.fbData[s.dwCurrentElementStartIndex] == '>')
								{
									s.dwCurrentElementStartIndex++;
								}
								else
								{
									s.ScanEndOfSimpleTypeError();
								}
							}
						}
						s.nCurrentLevel--;
					}
					if (oChoice == null)
					{
						// Last alternative; the 23-character name needs 25 characters to match and
						// 26 for its end tag.
						s.nCurrentLevel++;
						s.psEnclosingElement[s.nCurrentLevel] = "BLUEPRINT-POLICY-SINGLE";
						s.EnsureContainsChars(25);
						p = s.fbData + s.dwCurrentElementStartIndex;
						if (p[0] == '<' && p[18] == 'S' && p[1] == 'B' && p[2] == 'L' && p[3] == 'U' && p[4] == 'E' && p[5] == 'P' && p[6] == 'R' && p[7] == 'I' && p[8] == 'N' && p[9] == 'T' && p[10] == '-' && p[11] == 'P' && p[12] == 'O' && p[13] == 'L' && p[14] == 'I' && p[15] == 'C' && p[16] == 'Y' && p[17] == '-' && p[19] == 'I' && p[20] == 'N' && p[21] == 'G' && p[22] == 'L' && p[23] == 'E' && s.IsTagNameEnd(24))
						{
							s.dwCurrentElementStartIndex += 24;
							if (oChoice != null) 
								throw new XmlScanException(Error.XOT_MoreThanOneChoice, "BLUEPRINT-POLICY-SINGLE", s.CurrentPosition);
							oChoice = BLUEPRINT_POLICY_SINGLE.FromXmlInternal(s, out bool bScanEndTag2);
							if (bScanEndTag2)
							{
								s.EnsureContainsChars(26);
								p = s.fbData + s.dwCurrentElementStartIndex;
								if (p[0] != '<' || p[1] != '/' || p[2] != 'B' || p[3] != 'L' || p[4] != 'U' || p[5] != 'E' || p[6] != 'P' || p[7] != 'R' || p[8] != 'I' || p[9] != 'N' || p[10] != 'T' || p[11] != '-' || p[12] != 'P' || p[13] != 'O' || p[14] != 'L' || p[15] != 'I' || p[16] != 'C' || p[17] != 'Y' || p[18] != '-' || p[19] != 'S' || p[20] != 'I' || p[21] != 'N' || p[22] != 'G' || p[23] != 'L' || p[24] != 'E')
								{
									s.ScanExpectedEndTagError("BLUEPRINT-POLICY-SINGLE");
								}
								s.dwCurrentElementStartIndex += 25;
								if (s.fbData[s.dwCurrentElementStartIndex] == '>')
								{
									s.dwCurrentElementStartIndex++;
								}
								else
								{
									s.ScanEndOfSimpleTypeError();
								}
							}
						}
						s.nCurrentLevel--;
					}
					if (oChoice != null)
					{
						if (oRoot.m_Choice == null)
							oRoot.m_Choice = new List<ARObjectBase>();
						oRoot.m_Choice.Add(oChoice);
					}
					else
					{
						// No child name matched, so the children are done; the end tag at the
						// cursor is left for the caller.
						break;
					}
				}
				if (oRoot.m_Choice != null)
					oRoot.m_Choice.TrimExcess();
				s.ScanSpacesAndComments();
			}
			else
			{
				s.ScanSpacesAndComments();
			}
			return oRoot;
		}

	}

}
