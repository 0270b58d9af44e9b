/*
 * Writes and parses an XML element whose children form a repeated choice among three kinds of
 * element, each backed by its own type. On output, WriteXmlEx opens the caller-named tag and emits
 * one child per list entry, picking the child tag from the entry's runtime type. On input, FromXml
 * wraps the string in a scanner and calls FromXmlEx, which shares the scanner's cursor (mnCur) and
 * tag-name stack with the child parsers it calls. Each child parser advances that same cursor, so
 * the order of steps is fixed: match a child's opening name, call the child's FromXmlEx, then
 * consume its closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_POSTBLUEPRINT_POLICYS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
	public partial class REST_ENDPOINT_POSTBLUEPRINT_POLICYS
	{
		/// <summary>
		/// Entries in document order; null when nothing was parsed or assigned, and FromXmlEx never
		/// creates an empty list.
		/// </summary>
		protected List<ARObjectBase> m_Choice;

		public List<ARObjectBase> Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}

		/// <summary>
		/// Same as WriteXmlEx, plus a trailing line break after the closing tag.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			WriteXmlEx(sbXml, sTag);
			sbXml.WriteChars('\r', '\n');
		}

		internal void WriteXmlEx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space for the opening tag and its line break before writing, e.g. 25 for a
			// 20-character tag.
			int num = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)num);
			sbXml.WriteChars('<');
			sbXml.WriteChars(sTag);
			sbXml.WriteChars('>', '\r', '\n');
			// A null list still yields an open and close tag with no children.
			if (m_Choice != null)
			{
				foreach (ARObjectBase item in m_Choice)
				{
					// Each entry is tested against all three types; an entry of none of them
					// writes nothing.
					BLUEPRINT_POLICY_LIST bLUEPRINT_POLICY_LIST = item as BLUEPRINT_POLICY_LIST;
					if (bLUEPRINT_POLICY_LIST != null)
					{
						bLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					}
					BLUEPRINT_POLICY_NOT_MODIFIABLE bLUEPRINT_POLICY_NOT_MODIFIABLE = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
					if (bLUEPRINT_POLICY_NOT_MODIFIABLE != null)
					{
						bLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					BLUEPRINT_POLICY_SINGLE bLUEPRINT_POLICY_SINGLE = item as BLUEPRINT_POLICY_SINGLE;
					if (bLUEPRINT_POLICY_SINGLE != null)
					{
						bLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
					}
				}
			}
			sbXml.WriteCloseTag(sTag);
		}

		/// <summary>
		/// The scanner is disposed when parsing returns or throws, so the result must not depend on
		/// it afterwards.
		/// </summary>
		public static REST_ENDPOINT_POSTBLUEPRINT_POLICYS FromXml(string sXml)
		{
			using (XmlScanner scanner = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
			{
				bool bScanEndTag;
				return FromXmlEx(scanner, out bScanEndTag);
			}
		}

		internal static unsafe REST_ENDPOINT_POSTBLUEPRINT_POLICYS FromXmlEx(XmlScanner scanner, out bool bScanEndTag)
		{
			REST_ENDPOINT_POSTBLUEPRINT_POLICYS rEST_ENDPOINT_POSTBLUEPRINT_POLICYS = new REST_ENDPOINT_POSTBLUEPRINT_POLICYS();
			bScanEndTag = true;
			char* pFileData = (char*)scanner.mpFileData;
			uint nCur = scanner.mnCur;
			// If the next character is '>', the opening tag is already closed and children follow;
			// otherwise ScanChildTagHead decides whether there is content to read.
			if (pFileData[nCur] == 62)
			{
				scanner.mnCur++;
			}
			else
			{
				bScanEndTag = scanner.ScanChildTagHead();
			}
			if (bScanEndTag)
			{
				// Each pass reads at most one child: the first alternative that matches sets
				// aRObjectBase, and the loop ends on a pass where none matches.
				while (true)
				{
					scanner.SkipWhiteSpace();
					ARObjectBase aRObjectBase = null;
					scanner.mnScanTag++;
					scanner.msScanTagStack[scanner.mnScanTag] = "BLUEPRINT-POLICY-LIST";
					// The capacity is requested before the raw pointer is read again, so the
					// pointer is reloaded after every EnsureCapacity call.
					scanner.EnsureCapacity(23);
					pFileData = (char*)scanner.mpFileData;
					nCur = scanner.mnCur;
					// Compares the characters at the cursor with fixed constants in 8-byte chunks;
					// each difference is ORed in, so the whole expression is zero only if every
					// chunk matches, and CanRead confirms the data really extends that far.
					if (pFileData[nCur] == 60 && pFileData[nCur + 18] == 76 &&
					    (*(long*)(&pFileData[nCur + 1]) - 19422138470236226L |
					     *(long*)(&pFileData[nCur + 5]) - 21955361721417808L |
					     *(long*)(&pFileData[nCur + 9]) - 22236866760474708L |
					     *(long*)(&pFileData[nCur + 13]) - 25051560694841420L |
					     *(long*)(&pFileData[nCur + 17]) - 23362736604577837L |
					     (uint)(*(ushort*)(&pFileData[nCur + 21]) - 84)) == 0L &&
					    scanner.CanRead(22u))
					{
						// Moves past the matched opening name so the child parser starts at its
						// attributes or '>'.
						scanner.mnCur += 22;
						if (aRObjectBase != null)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(
								ValreRex.Xml.Helper.Error.XmlMultipleChoices,
								"BLUEPRINT-POLICY-LIST",
								scanner.mpScanData);
						}

						bool bScanEndTag2;
						// The child parser reports through bScanEndTag2 whether a closing tag
						// still follows its content.
						aRObjectBase =
							ValreRex.ASLL.BLUEPRINT_POLICY_LIST.FromXmlEx(scanner,
								out bScanEndTag2);
						if (bScanEndTag2)
						{
							scanner.EnsureCapacity(24);
							pFileData = (char*)scanner.mpFileData;
							nCur = scanner.mnCur;
							// Same chunked comparison, now for the closing form of the child's
							// name; on a mismatch the expected name is passed to PushBackTag.
							if (((*(uint*)(&pFileData[nCur]) - 3080252u) |
							     *(long*)(&pFileData[nCur + 2]) - 19422138470236226L |
							     *(long*)(&pFileData[nCur + 6]) - 21955361721417808L |
							     *(long*)(&pFileData[nCur + 10]) - 22236866760474708L |
							     *(long*)(&pFileData[nCur + 14]) - 25051560694841420L |
							     *(long*)(&pFileData[nCur + 18]) - 23362736604577837L |
							     (uint)(*(ushort*)(&pFileData[nCur + 22]) - 84)) != 0L)
							{
								scanner.PushBackTag(
									"BLUEPRINT-POLICY-LIST");
							}

							// Skips the closing name, then either consumes '>' directly or lets
							// SurelyScanEndTag finish the tag.
							scanner.mnCur += 23;
							if (((char*)scanner.mpFileData)[scanner.mnCur] == 62)
							{
								scanner.mnCur++;
							}
							else
							{
								scanner.SurelyScanEndTag();
							}
						}
					}

					scanner.mnScanTag--;
					// Tried only when the previous alternative did not match, keeping the three
					// alternatives mutually exclusive per pass.
					if (aRObjectBase == null)
					{
						scanner.mnScanTag++;
						scanner.msScanTagStack[scanner.mnScanTag] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						scanner.EnsureCapacity(33);
						pFileData = (char*)scanner.mpFileData;
						nCur = scanner.mnCur;
						if (pFileData[nCur] == 60 && pFileData[nCur + 18] == 78 && (*(long*)(&pFileData[nCur + 1]) - 19422138470236226L | *(long*)(&pFileData[nCur + 5]) - 21955361721417808L | *(long*)(&pFileData[nCur + 9]) - 22236866760474708L | *(long*)(&pFileData[nCur + 13]) - 25051560694841420L | *(long*)(&pFileData[nCur + 17]) - 23644237351223341L | *(long*)(&pFileData[nCur + 21]) - 19140637723787309L | *(long*)(&pFileData[nCur + 25]) - 18296187023392841L | (*(uint*)(&pFileData[nCur + 29]) - 4980802u) | (uint)(*(ushort*)(&pFileData[nCur + 31]) - 69)) == 0L && scanner.CanRead(32u))
						{
							scanner.mnCur += 32;
							if (aRObjectBase != null)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlMultipleChoices, "BLUEPRINT-POLICY-NOT-MODIFIABLE", scanner.mpScanData);
							}
							bool bScanEndTag3;
							aRObjectBase = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlEx(scanner, out bScanEndTag3);
							if (bScanEndTag3)
							{
								scanner.EnsureCapacity(34);
								pFileData = (char*)scanner.mpFileData;
								nCur = scanner.mnCur;
								if (((*(uint*)(&pFileData[nCur]) - 3080252u) | *(long*)(&pFileData[nCur + 2]) - 19422138470236226L | *(long*)(&pFileData[nCur + 6]) - 21955361721417808L | *(long*)(&pFileData[nCur + 10]) - 22236866760474708L | *(long*)(&pFileData[nCur + 14]) - 25051560694841420L | *(long*)(&pFileData[nCur + 18]) - 23644237351223341L | *(long*)(&pFileData[nCur + 22]) - 19140637723787309L | *(long*)(&pFileData[nCur + 26]) - 18296187023392841L | (*(uint*)(&pFileData[nCur + 30]) - 4980802u) | (uint)(*(ushort*)(&pFileData[nCur + 32]) - 69)) != 0L)
								{
									scanner.PushBackTag(
										"BLUEPRINT-POLICY-NOT-MODIFIABLE");
								}

								scanner.mnCur += 33;
								if (((char*)scanner.mpFileData)[scanner.mnCur] == 62)
								{
									scanner.mnCur++;
								}
								else
								{
									scanner.SurelyScanEndTag();
								}
							}
						}
						scanner.mnScanTag--;
					}
					// Last alternative, with the same push, match, parse, close and pop steps.
					if (aRObjectBase == null)
					{
						scanner.mnScanTag++;
						scanner.msScanTagStack[scanner.mnScanTag] = "BLUEPRINT-POLICY-SINGLE";
						scanner.EnsureCapacity(25);
						pFileData = (char*)scanner.mpFileData;
						nCur = scanner.mnCur;
						if (pFileData[nCur] == 60 && pFileData[nCur + 18] == 83 && (*(long*)(&pFileData[nCur + 1]) - 19422138470236226L | *(long*)(&pFileData[nCur + 5]) - 21955361721417808L | *(long*)(&pFileData[nCur + 9]) - 22236866760474708L | *(long*)(&pFileData[nCur + 13]) - 25051560694841420L | *(long*)(&pFileData[nCur + 17]) - 21955361721483309L | (*(uint*)(&pFileData[nCur + 21]) - 4980807u) | (uint)(*(ushort*)(&pFileData[nCur + 23]) - 69)) == 0L && scanner.CanRead(24u))
						{
							scanner.mnCur += 24;
							if (aRObjectBase != null)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlMultipleChoices, "BLUEPRINT-POLICY-SINGLE", scanner.mpScanData);
							}
							bool bScanEndTag4;
							aRObjectBase = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.FromXmlEx(scanner, out bScanEndTag4);
							if (bScanEndTag4)
							{
								scanner.EnsureCapacity(26);
								pFileData = (char*)scanner.mpFileData;
								nCur = scanner.mnCur;
								if (((*(uint*)(&pFileData[nCur]) - 3080252u) | *(long*)(&pFileData[nCur + 2]) - 19422138470236226L | *(long*)(&pFileData[nCur + 6]) - 21955361721417808L | *(long*)(&pFileData[nCur + 10]) - 22236866760474708L | *(long*)(&pFileData[nCur + 14]) - 25051560694841420L | *(long*)(&pFileData[nCur + 18]) - 21955361721483309L | (*(uint*)(&pFileData[nCur + 22]) - 4980807u) | (uint)(*(ushort*)(&pFileData[nCur + 24]) - 69)) != 0L)
								{
									scanner.PushBackTag(
										"BLUEPRINT-POLICY-SINGLE");
								}

								scanner.mnCur += 25;
								if (((char*)scanner.mpFileData)[scanner.mnCur] == 62)
								{
									scanner.mnCur++;
								}
								else
								{
									scanner.SurelyScanEndTag();
								}
							}
						}
						scanner.mnScanTag--;
					}
					// No alternative matched, so the next content is not one of the three children
					// and the loop ends.
					if (aRObjectBase == null)
					{
						break;
					}
					// Created lazily on the first match, so an element with no children leaves
					// m_Choice null.
					if (rEST_ENDPOINT_POSTBLUEPRINT_POLICYS.m_Choice == null)
					{
						rEST_ENDPOINT_POSTBLUEPRINT_POLICYS.m_Choice = new List<ARObjectBase>();
					}
					rEST_ENDPOINT_POSTBLUEPRINT_POLICYS.m_Choice.Add(aRObjectBase);
				}
				if (rEST_ENDPOINT_POSTBLUEPRINT_POLICYS.m_Choice != null)
				{
					// Drops the list's spare capacity once no more entries will be added.
					rEST_ENDPOINT_POSTBLUEPRINT_POLICYS.m_Choice.TrimExcess();
				}
				scanner.SkipWhiteSpace();
			}
			else
			{
				// With no child content the object is returned with m_Choice null.
				scanner.SkipWhiteSpace();
			}
			return rEST_ENDPOINT_POSTBLUEPRINT_POLICYS;
		}
	}
}
