/*
 * Writes and reads, as XML, a list of diagnostic condition items, where each item is one of three
 * element types. ToXml writes an opening tag, then each item of Choice through that item's own
 * ToXml with its element name, then a closing tag and a line break. FromXml wraps a string in a
 * scanner and hands it to PARTSFromXml. PARTSFromXml reads child elements one at a time, tries the
 * three types in a fixed order, and adds each match to Choice until a child matches none. Choice
 * is the only state, and it stays null when no item is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_CONDITION_FORMULAPARTS;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;

using System.Diagnostics.CodeAnalysis;
namespace ValreRex.ASLL
{
	public  partial class DIAGNOSTIC_ENV_CONDITION_FORMULAPARTS 
	{
		#region Parts
		/// <summary>
		/// Holds the items in document order. Reading leaves it null, not empty, when no child is
		/// recognised, and writing skips it when it is null.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		public List<ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; } }
		# endregion // Parts
		/// <summary>
		/// Header, children and footer must be written in this order, and the trailing line break
		/// comes after the closing tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
					// Le tag
					ToXmlHeader(sbXml, sTag);
					// Les enfants
					ToXmlParts( sbXml);
					// Fermeture du tag
					ToXmlFooter( sbXml, sTag);
					sbXml.Append('\r', '\n');
		}
		#region ToXml-Parts
		internal void ToXmlHeader(XmlStreamWriter sbXml, string sTag)
		{
					uint uiTotal;
					// The count is built from the tag length. For "PARTS" (5 characters) it is 1 +
					// 5 + 4 = 10, and it is passed to AddCurrentOffset before any character is
					// appended.
					uiTotal = 1 // <
						+ (uint)sTag.Length
						+ 4
						;
					sbXml.AddCurrentOffset( uiTotal);
					sbXml.Append('<');
					sbXml.Append(sTag);
					sbXml.Append('>', '\r', '\n');
		}



		internal void ToXmlParts(XmlStreamWriter sbXml, string sTag = null)
		{
			// Choice 
				if (m_Choice != null)
				{
					// Each item is tested against the three types in turn. An item that matches
					// none, including a null item, writes nothing, and the loop moves on.
					foreach(ARObjectBase ChoiceItem in m_Choice)
					{
						// C'est un DIAGNOSTIC-ENV-CONDITION-FORMULA		
						DIAGNOSTIC_ENV_CONDITION_FORMULA DIAGNOSTIC_ENV_CONDITION_FORMULAChoice = ChoiceItem as DIAGNOSTIC_ENV_CONDITION_FORMULA; // Choice type DIAGNOSTIC-ENV-CONDITION-FORMULA
						if (DIAGNOSTIC_ENV_CONDITION_FORMULAChoice != null)
						{
						
							DIAGNOSTIC_ENV_CONDITION_FORMULAChoice.ToXml(sbXml, "DIAGNOSTIC-ENV-CONDITION-FORMULA",  "DIAGNOSTIC-ENV-CONDITION-FORMULA");
		
						}
						
						// C'est un DIAGNOSTIC-ENV-DATA-CONDITION		
						DIAGNOSTIC_ENV_DATA_CONDITION DIAGNOSTIC_ENV_DATA_CONDITIONChoice = ChoiceItem as DIAGNOSTIC_ENV_DATA_CONDITION; // Choice type DIAGNOSTIC-ENV-DATA-CONDITION
						if (DIAGNOSTIC_ENV_DATA_CONDITIONChoice != null)
						{
						
							DIAGNOSTIC_ENV_DATA_CONDITIONChoice.ToXml(sbXml, "DIAGNOSTIC-ENV-DATA-CONDITION",  "DIAGNOSTIC-ENV-DATA-CONDITION");
		
						}
						
						// C'est un DIAGNOSTIC-ENV-MODE-CONDITION		
						DIAGNOSTIC_ENV_MODE_CONDITION DIAGNOSTIC_ENV_MODE_CONDITIONChoice = ChoiceItem as DIAGNOSTIC_ENV_MODE_CONDITION; // Choice type DIAGNOSTIC-ENV-MODE-CONDITION
						if (DIAGNOSTIC_ENV_MODE_CONDITIONChoice != null)
						{
						
							DIAGNOSTIC_ENV_MODE_CONDITIONChoice.ToXml(sbXml, "DIAGNOSTIC-ENV-MODE-CONDITION",  "DIAGNOSTIC-ENV-MODE-CONDITION");
		
						}
						
					}
				}
			}

		internal void ToXmlFooter(XmlStreamWriter sbXml, string sTag)
		{
					// Same scheme as the header: for "PARTS" the count is 4 + 5 = 9.
					sbXml.AddCurrentOffset(4 + (uint)sTag.Length);
					sbXml.Append("</");
					sbXml.Append(sTag);
					sbXml.Append('>');
		}


		#endregion // ToXml-Parts
		#region FromXml
		public static DIAGNOSTIC_ENV_CONDITION_FORMULAPARTS FromXml(string sXml)
		{
			// The using block disposes the scanner whether parsing returns or throws. The flag
			// saying whether the start tag ended the element is not passed on to the caller.
			using (XmlScanner xs = new XmlScanner(sXml, "PARTS", false))
			{
				bool bScanEndTag;
				return PARTSFromXml(xs, out bScanEndTag);
			}
		}
		internal static unsafe DIAGNOSTIC_ENV_CONDITION_FORMULAPARTS PARTSFromXml(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_ENV_CONDITION_FORMULAPARTS x = new DIAGNOSTIC_ENV_CONDITION_FORMULAPARTS();
			bScanEndTag = true;
			// A byte equal to 62 at the current position is consumed directly. Otherwise
			// ScanEndTag decides, and a false result skips child parsing and returns an object
			// whose Choice is null.
			if (s.m_pBuffer[s.m_pos] == 62)
			{
				++s.m_pos;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				// Each pass reads at most one child. The loop stops on the first pass where none
				// of the three alternatives matches, which leaves the scanner at that element for
				// the caller.
				while (true)
				{
					s.ScanWhite();
					{
						ARObjectBase ChoiceItem = null;;
						// The expected tag name is pushed at a new level in m_Tags before matching
						// and popped afterwards, so the level is restored whether or not the
						// element matched.
						++s.m_Level;
						s.m_Tags[s.m_Level] = "DIAGNOSTIC-ENV-CONDITION-FORMULA";
						s.AllowStartTag(34);
						// The start tag is recognised by comparing words at fixed byte offsets
						// with constants. The differences are ORed together, so the test is zero
						// only when every compared word matches, and AllowStartTag must also
						// accept the tag.
						if (*(ushort*)(s.m_pBuffer + s.m_pos) == 60 && *(ushort*)(s.m_pBuffer + s.m_pos + 16) == 67 && (*(long*)(s.m_pBuffer + s.m_pos + 1) - 19985002524115012L | *(long*)(s.m_pBuffer + s.m_pos + 5) - 23644254531158094L | *(long*)(s.m_pBuffer + s.m_pos + 9) - 19421966670954569L | *(long*)(s.m_pBuffer + s.m_pos + 13) - 18859016718778446L | *(long*)(s.m_pBuffer + s.m_pos + 17) - 20547965362765903L | *(long*)(s.m_pBuffer + s.m_pos + 21) - 21955387490631764L | *(long*)(s.m_pBuffer + s.m_pos + 25) - 23081287397277741L | *(long*)(s.m_pBuffer + s.m_pos + 29) - 18296199909277773L) == 0L && s.AllowStartTag(33))
						{
							s.m_pos += 33;
							if (ChoiceItem != null) throw new ValreRex.Xml.Helper.XmlScanException( Error.RoleTagDuplicated, "DIAGNOSTIC-ENV-CONDITION-FORMULA" ,s.CurrentLine); 						ChoiceItem = DIAGNOSTIC_ENV_CONDITION_FORMULA.DIAGNOSTIC_ENV_CONDITION_FORMULAFromXml(s, out bool DIAGNOSTIC_ENV_CONDITION_FORMULAFRM);
							if (DIAGNOSTIC_ENV_CONDITION_FORMULAFRM)
							{
								s.AllowEndTag(35);
								// When the child reports that it has content and a closing tag,
								// that closing tag is checked the same way. A mismatch throws
								// RoleTagNamed with the current line.
								if (((long)(*(uint*)(s.m_pBuffer + s.m_pos)) - 3080252L | *(long*)(s.m_pBuffer + s.m_pos + 2) - 19985002524115012L | *(long*)(s.m_pBuffer + s.m_pos + 6) - 23644254531158094L | *(long*)(s.m_pBuffer + s.m_pos + 10) - 19421966670954569L | *(long*)(s.m_pBuffer + s.m_pos + 14) - 18859016718778446L | *(long*)(s.m_pBuffer + s.m_pos + 18) - 20547965362765903L | *(long*)(s.m_pBuffer + s.m_pos + 22) - 21955387490631764L | *(long*)(s.m_pBuffer + s.m_pos + 26) - 23081287397277741L | *(long*)(s.m_pBuffer + s.m_pos + 30) - 18296199909277773L) != 0L) throw new ValreRex.Xml.Helper.XmlScanException( Error.RoleTagNamed,"DIAGNOSTIC-ENV-CONDITION-FORMULA", s.CurrentLine); 
								s.m_pos += 34;
								if (s.m_pBuffer[s.m_pos] == 62)
								{
									++s.m_pos;
								}
								else
								{
									s.ScanEndTag();
								}
							}

						}
						--s.m_Level;
						// Later alternatives are tried only when earlier ones failed, so the
						// formula type takes precedence, then data, then mode.
						if (ChoiceItem == null)
						{
							s.m_Level = ++s.m_Level;
							s.m_Tags[s.m_Level] = "DIAGNOSTIC-ENV-DATA-CONDITION";
							s.AllowStartTag(31);
							// Same test shape as the formula check, with its own constants and a
							// 30-byte advance on a match.
							if (*(ushort*)(s.m_pBuffer + s.m_pos) == 60 && *(ushort*)(s.m_pBuffer + s.m_pos + 16) == 68 && (*(long*)(s.m_pBuffer + s.m_pos + 1) - 19985002524115012L | *(long*)(s.m_pBuffer + s.m_pos + 5) - 23644254531158094L | *(long*)(s.m_pBuffer + s.m_pos + 9) - 19421966670954569L | *(long*)(s.m_pBuffer + s.m_pos + 13) - 19140491695489102L | *(long*)(s.m_pBuffer + s.m_pos + 17) - 12666653130358849L | *(long*)(s.m_pBuffer + s.m_pos + 21) - 19140633428951107L | *(long*)(s.m_pBuffer + s.m_pos + 25) - 22236836698259529L | (long)(*(ushort*)(s.m_pBuffer + s.m_pos + 29)) - 78L) == 0L && s.AllowStartTag(30))
							{
								s.m_pos += 30;
								if (ChoiceItem != null) throw new ValreRex.Xml.Helper.XmlScanException( Error.RoleTagDuplicated, "DIAGNOSTIC-ENV-DATA-CONDITION" ,s.CurrentLine); 							ChoiceItem = DIAGNOSTIC_ENV_DATA_CONDITION.DIAGNOSTIC_ENV_DATA_CONDITIONFromXml(s, out bool DIAGNOSTIC_ENV_DATA_CONDITIONFRM);
								if (DIAGNOSTIC_ENV_DATA_CONDITIONFRM)
								{
									s.AllowEndTag(32);
									if (((long)(*(uint*)(s.m_pBuffer + s.m_pos)) - 3080252L | *(long*)(s.m_pBuffer + s.m_pos + 2) - 19985002524115012L | *(long*)(s.m_pBuffer + s.m_pos + 6) - 23644254531158094L | *(long*)(s.m_pBuffer + s.m_pos + 10) - 19421966670954569L | *(long*)(s.m_pBuffer + s.m_pos + 14) - 19140491695489102L | *(long*)(s.m_pBuffer + s.m_pos + 18) - 12666653130358849L | *(long*)(s.m_pBuffer + s.m_pos + 22) - 19140633428951107L | *(long*)(s.m_pBuffer + s.m_pos + 26) - 22236836698259529L | (long)(*(ushort*)(s.m_pBuffer + s.m_pos + 30)) - 78L) != 0L) throw new ValreRex.Xml.Helper.XmlScanException( Error.RoleTagNamed,"DIAGNOSTIC-ENV-DATA-CONDITION", s.CurrentLine); 
									s.m_pos += 31;
									if (s.m_pBuffer[s.m_pos] == 62)
									{
										++s.m_pos;
									}
									else
									{
										s.ScanEndTag();
									}
								}

							}
							--s.m_Level;
							if (ChoiceItem == null)
							{
								s.m_Level = ++s.m_Level;
								s.m_Tags[s.m_Level] = "DIAGNOSTIC-ENV-MODE-CONDITION";
								s.AllowStartTag(31);
								// Mirrors the data check. Only some compared constants and the
								// byte at offset 16 differ, and the offsets and advances are the
								// same.
								if (*(ushort*)(s.m_pBuffer + s.m_pos) == 60 && *(ushort*)(s.m_pBuffer + s.m_pos + 16) == 77 && (*(long*)(s.m_pBuffer + s.m_pos + 1) - 19985002524115012L | *(long*)(s.m_pBuffer + s.m_pos + 5) - 23644254531158094L | *(long*)(s.m_pBuffer + s.m_pos + 9) - 19421966670954569L | *(long*)(s.m_pBuffer + s.m_pos + 13) - 21673766485885006L | *(long*)(s.m_pBuffer + s.m_pos + 17) - 12666670309179471L | *(long*)(s.m_pBuffer + s.m_pos + 21) - 19140633428951107L | *(long*)(s.m_pBuffer + s.m_pos + 25) - 22236836698259529L | (long)(*(ushort*)(s.m_pBuffer + s.m_pos + 29)) - 78L) == 0L && s.AllowStartTag(30))
								{
									s.m_pos += 30;
									if (ChoiceItem != null) throw new ValreRex.Xml.Helper.XmlScanException( Error.RoleTagDuplicated, "DIAGNOSTIC-ENV-MODE-CONDITION" ,s.CurrentLine); 								ChoiceItem = DIAGNOSTIC_ENV_MODE_CONDITION.DIAGNOSTIC_ENV_MODE_CONDITIONFromXml(s, out bool DIAGNOSTIC_ENV_MODE_CONDITIONFRM);
									if (DIAGNOSTIC_ENV_MODE_CONDITIONFRM)
									{
										s.AllowEndTag(32);
										if (((long)(*(uint*)(s.m_pBuffer + s.m_pos)) - 3080252L | *(long*)(s.m_pBuffer + s.m_pos + 2) - 19985002524115012L | *(long*)(s.m_pBuffer + s.m_pos + 6) - 23644254531158094L | *(long*)(s.m_pBuffer + s.m_pos + 10) - 19421966670954569L | *(long*)(s.m_pBuffer + s.m_pos + 14) - 21673766485885006L | *(long*)(s.m_pBuffer + s.m_pos + 18) - 12666670309179471L | *(long*)(s.m_pBuffer + s.m_pos + 22) - 19140633428951107L | *(long*)(s.m_pBuffer + s.m_pos + 26) - 22236836698259529L | (long)(*(ushort*)(s.m_pBuffer + s.m_pos + 30)) - 78L) != 0L) throw new ValreRex.Xml.Helper.XmlScanException( Error.RoleTagNamed,"DIAGNOSTIC-ENV-MODE-CONDITION", s.CurrentLine); 
										s.m_pos += 31;
										if (s.m_pBuffer[s.m_pos] == 62)
										{
											++s.m_pos;
										}
										else
										{
											s.ScanEndTag();
										}
									}

								}
								--s.m_Level;
							}

						}
						// If nothing matched, there are no more recognised children, and reading
						// stops.
						if (ChoiceItem == null)
						{
							break;
						}
						// The list is created only when the first item is found, so an element
						// with no recognised children keeps Choice null.
						if (x.m_Choice == null)
						{
							x.m_Choice = new List<ARObjectBase>();
						}
						x.m_Choice.Add(ChoiceItem);
					}
				}

				if (x.m_Choice != null)
				{
					// Capacity is trimmed once, after all children have been read.
					x.m_Choice.TrimExcess();
				}
				// Trailing whitespace is skipped on both paths, so the caller resumes at the next
				// token.
				s.ScanWhite();
			}
			else
			{
				s.ScanWhite();
			}

			return x;
		}
		#endregion // FromXml
	} // class DIAGNOSTIC-ENV-CONDITION-FORMULAPARTS
	 
}
