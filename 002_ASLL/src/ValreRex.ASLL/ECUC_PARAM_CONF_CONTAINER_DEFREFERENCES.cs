/*
 * Writes and reads an XML element whose children are reference definitions of six kinds, all held
 * in one list of ARIdentifiable. Writing goes ToXml → Scatter, which opens the wrapping tag, has
 * each list item write itself under its kind's tag, and closes the wrapper. Reading goes FromXml →
 * Scan, which matches the next child start tag against the six kinds in a fixed order, hands off
 * to that kind's Scan, checks its closing tag and appends the result. The list is the only state
 * both directions share, and a null list and an element with no children map to each other.
 */
using ValreRex.Xml.Dialects.File_ECUC_PARAM_CONF_CONTAINER_DEFREFERENCES;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class ECUC_PARAM_CONF_CONTAINER_DEFREFERENCES
	{
   		/// <summary>
   		/// Null until Scan finds at least one child or a caller assigns it. Scatter treats null as
   		/// no children, so code reading it must check for null instead of relying on an empty list.
   		/// </summary>
   		protected List<ARIdentifiable> m_Choice;

		/// <summary>
		/// Get and set pass the list reference straight through with no copy or validation, so
		/// later Scatter calls see any change made to a returned list.
		/// </summary>
		public List<ARIdentifiable> Choice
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
		/// Public entry for writing: Scatter writes the whole element, and this appends a CRLF
		/// after the end tag, which Scatter itself does not add.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			Scatter(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void Scatter(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Size passed to CheckIncrease before the opening tag is written, computed from the
			// tag name; with sTag "REFERENCES" (10 characters) it is 15.
			int const3 = 5 + sTag.Length;
			sbXml.CheckIncrease((uint)const3);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list still yields the opening and end tags, with nothing between them.
			if (m_Choice != null)
			{
				// Items are written in list order, which is the order Scan appended them. Each
				// item is tested against all six kinds with as. An item of none of these kinds
				// writes nothing, and the tag passed to each ToXml is that kind's element name.
				foreach (var item in m_Choice)
				{
					ECUC_CHOICE_REFERENCE_DEF E_ECUC_CHOICE_REFERENCE_DEF = item as ECUC_CHOICE_REFERENCE_DEF;
					if (E_ECUC_CHOICE_REFERENCE_DEF != null)
					{
						E_ECUC_CHOICE_REFERENCE_DEF.ToXml(sbXml, "ECUC-CHOICE-REFERENCE-DEF", "ECUC-CHOICE-REFERENCE-DEF");
					}
					ECUC_FOREIGN_REFERENCE_DEF E_ECUC_FOREIGN_REFERENCE_DEF = item as ECUC_FOREIGN_REFERENCE_DEF;
					if (E_ECUC_FOREIGN_REFERENCE_DEF != null)
					{
						E_ECUC_FOREIGN_REFERENCE_DEF.ToXml(sbXml, "ECUC-FOREIGN-REFERENCE-DEF", "ECUC-FOREIGN-REFERENCE-DEF");
					}
					ECUC_INSTANCE_REFERENCE_DEF E_ECUC_INSTANCE_REFERENCE_DEF = item as ECUC_INSTANCE_REFERENCE_DEF;
					if (E_ECUC_INSTANCE_REFERENCE_DEF != null)
					{
						E_ECUC_INSTANCE_REFERENCE_DEF.ToXml(sbXml, "ECUC-INSTANCE-REFERENCE-DEF", "ECUC-INSTANCE-REFERENCE-DEF");
					}
					ECUC_REFERENCE_DEF E_ECUC_REFERENCE_DEF = item as ECUC_REFERENCE_DEF;
					if (E_ECUC_REFERENCE_DEF != null)
					{
						E_ECUC_REFERENCE_DEF.ToXml(sbXml, "ECUC-REFERENCE-DEF", "ECUC-REFERENCE-DEF");
					}
					ECUC_SYMBOLIC_NAME_REFERENCE_DEF E_ECUC_SYMBOLIC_NAME_REFERENCE_DEF = item as ECUC_SYMBOLIC_NAME_REFERENCE_DEF;
					if (E_ECUC_SYMBOLIC_NAME_REFERENCE_DEF != null)
					{
						E_ECUC_SYMBOLIC_NAME_REFERENCE_DEF.ToXml(sbXml, "ECUC-SYMBOLIC-NAME-REFERENCE-DEF", "ECUC-SYMBOLIC-NAME-REFERENCE-DEF");
					}
					ECUC_URI_REFERENCE_DEF E_ECUC_URI_REFERENCE_DEF = item as ECUC_URI_REFERENCE_DEF;
					if (E_ECUC_URI_REFERENCE_DEF != null)
					{
						E_ECUC_URI_REFERENCE_DEF.ToXml(sbXml, "ECUC-URI-REFERENCE-DEF", "ECUC-URI-REFERENCE-DEF");
					}
				}
			}
			// Closes the element opened above, using the same sTag.
			sbXml.WriteEndTag(sTag);
		}

		public static ECUC_PARAM_CONF_CONTAINER_DEFREFERENCES FromXml(string sXml)
		{
			// The using block disposes the scanner when parsing ends, also when Scan throws. The
			// end-tag flag from Scan is discarded here.
			using (global::Native.XmlStreamScanner sv = new global::Native.XmlStreamScanner(sXml, "REFERENCES", false))
			{
				bool bScanEndTag = false;
				return Scan(sv, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor just after the opening tag name. Returns a new object whose Choice
		/// holds the children in document order, or stays null if there were none. When bScanEndTag
		/// comes back true, the caller must still match this element's closing tag. When it is
		/// false, because ScanEndTag returned false, no children are read.
		/// </summary>
		internal static unsafe ECUC_PARAM_CONF_CONTAINER_DEFREFERENCES Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ECUC_PARAM_CONF_CONTAINER_DEFREFERENCES o = new ECUC_PARAM_CONF_CONTAINER_DEFREFERENCES();
			bScanEndTag = true;
			// A '>' at the cursor ends the start tag and is consumed directly. Any other character
			// is left to ScanEndTag, whose result decides whether children are read.
			if (s.m_sXml[s.m_nPos] == '>')
			{
				s.m_nPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				// Each pass reads at most one child. l_choice is reset to null each time, and the
				// kinds are tried in this order: CHOICE, FOREIGN, INSTANCE, plain REFERENCE,
				// SYMBOLIC-NAME, URI. Every later attempt is guarded by l_choice == null, so the
				// first match wins and the rest are skipped.
				for (; ; )
				{
					// Whitespace between children is skipped before each attempt, because every
					// match test needs '<' exactly at the cursor.
					s.ScanWhitespace();
					ARIdentifiable l_choice = null;
					// The candidate tag name is recorded one level deeper while this kind is
					// tried. The depth is decremented afterwards whether or not it matched, which
					// keeps m_nTagDepth balanced across iterations.
					s.m_nTagDepth++;
					s.m_asTag[s.m_nTagDepth] = "ECUC-CHOICE-REFERENCE-DEF";
					s.CheckDecrease(27);
					// Tests the 26 characters starting at the cursor. First a '<', then the
					// character at offset 6, which differs for each of the six kinds and rejects
					// most mismatches cheaply. Then pointer reads covering offsets 1 through 25
					// are XORed against constants and ORed together. The result must be zero, and
					// CheckLength(26) must also pass.
					if ((s.m_sXml[s.m_nPos] == '<')
					&& (s.m_sXml[s.m_nPos + 6] == 'C')
					&& (((*((long*)((byte*)s.m_sXml + ((s.m_nPos + 1u) * 2u))) ^ 18859188516225093L)
					| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 5u) * 2u))) ^ 22236832402178093L)
					| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 9u) * 2u))) ^ 12666670309113929L)
					| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 13u) * 2u))) ^ 19422074045268050L)
					| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 17u) * 2u))) ^ 18859158451585106L)
					| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 21u) * 2u))) ^ 19422065453760581L)
					| (*((ushort*)((byte*)s.m_sXml + ((s.m_nPos + 25u) * 2u))) ^ (uint)70)) == 0)
					&& s.CheckLength(26))
					{
						// 26 is '<' plus the 25 characters of ECUC-CHOICE-REFERENCE-DEF, which
						// leaves the cursor right after the tag name, where the child Scan starts.
						s.m_nPos += 26u;
						if (l_choice != null)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ReferenceExists, "ECUC-CHOICE-REFERENCE-DEF", s.m_nHeaderPos);
						}
						bool E_ECUC_CHOICE_REFERENCE_DEFendTag;
						// The child Scan parses from the cursor and sets the flag telling this
						// loop whether a closing tag still follows.
						l_choice = ECUC_CHOICE_REFERENCE_DEF.Scan(s, out E_ECUC_CHOICE_REFERENCE_DEFendTag);
						// The closing tag is consumed here only when the child reports one.
						// Otherwise the cursor is already past the child.
						if (E_ECUC_CHOICE_REFERENCE_DEFendTag == true)
						{
							s.CheckDecrease(28);
							// Compares 27 characters: a uint read at offset 0 covers two
							// characters, then further reads cover offsets up to 26. Any nonzero
							// XOR calls ErrorInvalidEndTag.
							if (((*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 0u) * 2u))) ^ (uint)3080252)
							| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 2u) * 2u))) ^ 18859188516225093L)
							| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 6u) * 2u))) ^ 22236832402178093L)
							| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 10u) * 2u))) ^ 12666670309113929L)
							| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 14u) * 2u))) ^ 19422074045268050L)
							| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 18u) * 2u))) ^ 18859158451585106L)
							| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 22u) * 2u))) ^ 19422065453760581L)
							| (*((ushort*)((byte*)s.m_sXml + ((s.m_nPos + 26u) * 2u))) ^ (uint)70)) != 0)
							{
								s.ErrorInvalidEndTag("ECUC-CHOICE-REFERENCE-DEF");
							}
							// 27 is '</' plus the 25-character name. A '>' right after it is
							// consumed directly, and anything else is handed to GetEndTag.
							s.m_nPos += 27u;
							if (s.m_sXml[s.m_nPos] == '>')
							{
								s.m_nPos++;
							}
							else
							{
								s.GetEndTag();
							}
						}
					}
					s.m_nTagDepth--;
					if (l_choice == null)
					{
						s.m_nTagDepth++;
						s.m_asTag[s.m_nTagDepth] = "ECUC-FOREIGN-REFERENCE-DEF";
						s.CheckDecrease(28);
						// Same scheme as the first kind, over 27 characters: '<' plus the
						// 26-character ECUC-FOREIGN-REFERENCE-DEF, with 'F' as the offset-6 check.
						if ((s.m_sXml[s.m_nPos] == '<')
						&& (s.m_sXml[s.m_nPos + 6] == 'F')
						&& (((*((long*)((byte*)s.m_sXml + ((s.m_nPos + 1u) * 2u))) ^ 18859188516225093L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 5u) * 2u))) ^ 23081287397277741L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 9u) * 2u))) ^ 21955353130893381L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 13u) * 2u))) ^ 19703544727863341L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 17u) * 2u))) ^ 21955344541548613L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 21u) * 2u))) ^ 19140491694374979L)
						| (*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 25u) * 2u))) ^ (uint)4587589)) == 0)
						&& s.CheckLength(27))
						{
							s.m_nPos += 27u;
							if (l_choice != null)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ReferenceExists, "ECUC-FOREIGN-REFERENCE-DEF", s.m_nHeaderPos);
							}
							bool E_ECUC_FOREIGN_REFERENCE_DEFendTag;
							l_choice = ECUC_FOREIGN_REFERENCE_DEF.Scan(s, out E_ECUC_FOREIGN_REFERENCE_DEFendTag);
							if (E_ECUC_FOREIGN_REFERENCE_DEFendTag == true)
							{
								s.CheckDecrease(29);
								if (((*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 0u) * 2u))) ^ (uint)3080252)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 2u) * 2u))) ^ 18859188516225093L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 6u) * 2u))) ^ 23081287397277741L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 10u) * 2u))) ^ 21955353130893381L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 14u) * 2u))) ^ 19703544727863341L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 18u) * 2u))) ^ 21955344541548613L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 22u) * 2u))) ^ 19140491694374979L)
								| (*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 26u) * 2u))) ^ (uint)4587589)) != 0)
								{
									s.ErrorInvalidEndTag("ECUC-FOREIGN-REFERENCE-DEF");
								}
								// 28 is '</' plus the 26-character name.
								s.m_nPos += 28u;
								if (s.m_sXml[s.m_nPos] == '>')
								{
									s.m_nPos++;
								}
								else
								{
									s.GetEndTag();
								}
							}
						}
						s.m_nTagDepth--;
					}
					if (l_choice == null)
					{
						s.m_nTagDepth++;
						s.m_asTag[s.m_nTagDepth] = "ECUC-INSTANCE-REFERENCE-DEF";
						s.CheckDecrease(29);
						// Same scheme over 28 characters: '<' plus the 27-character
						// ECUC-INSTANCE-REFERENCE-DEF, checked with 'I' at offset 6. Its reads end
						// with a uint at 25 and a ushort at 27.
						if ((s.m_sXml[s.m_nPos] == '<')
						&& (s.m_sXml[s.m_nPos + 6] == 'I')
						&& (((*((long*)((byte*)s.m_sXml + ((s.m_nPos + 1u) * 2u))) ^ 18859188516225093L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 5u) * 2u))) ^ 23362758079217709L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 9u) * 2u))) ^ 18859158451322964L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 13u) * 2u))) ^ 19422125583302725L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 17u) * 2u))) ^ 19422125584875590L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 21u) * 2u))) ^ 12666670309113934L)
						| (*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 25u) * 2u))) ^ (uint)4522052)
						| (*((ushort*)((byte*)s.m_sXml + ((s.m_nPos + 27u) * 2u))) ^ (uint)70)) == 0)
						&& s.CheckLength(28))
						{
							s.m_nPos += 28u;
							if (l_choice != null)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ReferenceExists, "ECUC-INSTANCE-REFERENCE-DEF", s.m_nHeaderPos);
							}
							bool E_ECUC_INSTANCE_REFERENCE_DEFendTag;
							l_choice = ECUC_INSTANCE_REFERENCE_DEF.Scan(s, out E_ECUC_INSTANCE_REFERENCE_DEFendTag);
							if (E_ECUC_INSTANCE_REFERENCE_DEFendTag == true)
							{
								s.CheckDecrease(30);
								if (((*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 0u) * 2u))) ^ (uint)3080252)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 2u) * 2u))) ^ 18859188516225093L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 6u) * 2u))) ^ 23362758079217709L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 10u) * 2u))) ^ 18859158451322964L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 14u) * 2u))) ^ 19422125583302725L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 18u) * 2u))) ^ 19422125584875590L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 22u) * 2u))) ^ 12666670309113934L)
								| (*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 26u) * 2u))) ^ (uint)4522052)
								| (*((ushort*)((byte*)s.m_sXml + ((s.m_nPos + 28u) * 2u))) ^ (uint)70)) != 0)
								{
									s.ErrorInvalidEndTag("ECUC-INSTANCE-REFERENCE-DEF");
								}
								// 29 is '</' plus the 27-character name.
								s.m_nPos += 29u;
								if (s.m_sXml[s.m_nPos] == '>')
								{
									s.m_nPos++;
								}
								else
								{
									s.GetEndTag();
								}
							}
						}
						s.m_nTagDepth--;
					}
					if (l_choice == null)
					{
						s.m_nTagDepth++;
						s.m_asTag[s.m_nTagDepth] = "ECUC-REFERENCE-DEF";
						s.CheckDecrease(20);
						// Same scheme over 19 characters: '<' plus the 18-character
						// ECUC-REFERENCE-DEF, with 'R' at offset 6.
						if ((s.m_sXml[s.m_nPos] == '<')
						&& (s.m_sXml[s.m_nPos + 6] == 'R')
						&& (((*((long*)((byte*)s.m_sXml + ((s.m_nPos + 1u) * 2u))) ^ 18859188516225093L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 5u) * 2u))) ^ 19703544727863341L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 9u) * 2u))) ^ 21955344541548613L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 13u) * 2u))) ^ 19140491694374979L)
						| (*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 17u) * 2u))) ^ (uint)4587589)) == 0)
						&& s.CheckLength(19))
						{
							s.m_nPos += 19u;
							if (l_choice != null)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ReferenceExists, "ECUC-REFERENCE-DEF", s.m_nHeaderPos);
							}
							bool E_ECUC_REFERENCE_DEFendTag;
							l_choice = ECUC_REFERENCE_DEF.Scan(s, out E_ECUC_REFERENCE_DEFendTag);
							if (E_ECUC_REFERENCE_DEFendTag == true)
							{
								s.CheckDecrease(21);
								if (((*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 0u) * 2u))) ^ (uint)3080252)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 2u) * 2u))) ^ 18859188516225093L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 6u) * 2u))) ^ 19703544727863341L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 10u) * 2u))) ^ 21955344541548613L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 14u) * 2u))) ^ 19140491694374979L)
								| (*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 18u) * 2u))) ^ (uint)4587589)) != 0)
								{
									s.ErrorInvalidEndTag("ECUC-REFERENCE-DEF");
								}
								// 20 is '</' plus the 18-character name.
								s.m_nPos += 20u;
								if (s.m_sXml[s.m_nPos] == '>')
								{
									s.m_nPos++;
								}
								else
								{
									s.GetEndTag();
								}
							}
						}
						s.m_nTagDepth--;
					}
					if (l_choice == null)
					{
						s.m_nTagDepth++;
						s.m_asTag[s.m_nTagDepth] = "ECUC-SYMBOLIC-NAME-REFERENCE-DEF";
						s.CheckDecrease(34);
						// Same scheme over 33 characters: '<' plus the 32-character
						// ECUC-SYMBOLIC-NAME-REFERENCE-DEF, with 'S' at offset 6. Eight long reads
						// from offset 1 cover offsets 1 through 32 exactly, so no shorter read is
						// needed.
						if ((s.m_sXml[s.m_nPos] == '<')
						&& (s.m_sXml[s.m_nPos + 6] == 'S')
						&& (((*((long*)((byte*)s.m_sXml + ((s.m_nPos + 1u) * 2u))) ^ 18859188516225093L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 5u) * 2u))) ^ 21673955464249389L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 9u) * 2u))) ^ 20547999722569794L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 13u) * 2u))) ^ 18296208496590915L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 17u) * 2u))) ^ 23081141368324173L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 21u) * 2u))) ^ 23081244447604805L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 25u) * 2u))) ^ 19422061160955973L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 29u) * 2u))) ^ 19703544726945837L)) == 0)
						&& s.CheckLength(33))
						{
							s.m_nPos += 33u;
							if (l_choice != null)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ReferenceExists, "ECUC-SYMBOLIC-NAME-REFERENCE-DEF", s.m_nHeaderPos);
							}
							bool E_ECUC_SYMBOLIC_NAME_REFERENCE_DEFendTag;
							l_choice = ECUC_SYMBOLIC_NAME_REFERENCE_DEF.Scan(s, out E_ECUC_SYMBOLIC_NAME_REFERENCE_DEFendTag);
							if (E_ECUC_SYMBOLIC_NAME_REFERENCE_DEFendTag == true)
							{
								s.CheckDecrease(35);
								if (((*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 0u) * 2u))) ^ (uint)3080252)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 2u) * 2u))) ^ 18859188516225093L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 6u) * 2u))) ^ 21673955464249389L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 10u) * 2u))) ^ 20547999722569794L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 14u) * 2u))) ^ 18296208496590915L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 18u) * 2u))) ^ 23081141368324173L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 22u) * 2u))) ^ 23081244447604805L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 26u) * 2u))) ^ 19422061160955973L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 30u) * 2u))) ^ 19703544726945837L)) != 0)
								{
									s.ErrorInvalidEndTag("ECUC-SYMBOLIC-NAME-REFERENCE-DEF");
								}
								// 34 is '</' plus the 32-character name.
								s.m_nPos += 34u;
								if (s.m_sXml[s.m_nPos] == '>')
								{
									s.m_nPos++;
								}
								else
								{
									s.GetEndTag();
								}
							}
						}
						s.m_nTagDepth--;
					}
					if (l_choice == null)
					{
						s.m_nTagDepth++;
						s.m_asTag[s.m_nTagDepth] = "ECUC-URI-REFERENCE-DEF";
						s.CheckDecrease(24);
						// Same scheme over 23 characters: '<' plus the 22-character
						// ECUC-URI-REFERENCE-DEF, with 'U' at offset 6.
						if ((s.m_sXml[s.m_nPos] == '<')
						&& (s.m_sXml[s.m_nPos + 6] == 'U')
						&& (((*((long*)((byte*)s.m_sXml + ((s.m_nPos + 1u) * 2u))) ^ 18859188516225093L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 5u) * 2u))) ^ 20548025492766765L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 9u) * 2u))) ^ 19703544727863341L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 13u) * 2u))) ^ 21955344541548613L)
						| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 17u) * 2u))) ^ 19140491694374979L)
						| (*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 21u) * 2u))) ^ (uint)4587589)) == 0)
						&& s.CheckLength(23))
						{
							s.m_nPos += 23u;
							if (l_choice != null)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ReferenceExists, "ECUC-URI-REFERENCE-DEF", s.m_nHeaderPos);
							}
							bool E_ECUC_URI_REFERENCE_DEFendTag;
							l_choice = ECUC_URI_REFERENCE_DEF.Scan(s, out E_ECUC_URI_REFERENCE_DEFendTag);
							if (E_ECUC_URI_REFERENCE_DEFendTag == true)
							{
								s.CheckDecrease(25);
								if (((*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 0u) * 2u))) ^ (uint)3080252)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 2u) * 2u))) ^ 18859188516225093L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 6u) * 2u))) ^ 20548025492766765L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 10u) * 2u))) ^ 19703544727863341L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 14u) * 2u))) ^ 21955344541548613L)
								| (*((long*)((byte*)s.m_sXml + ((s.m_nPos + 18u) * 2u))) ^ 19140491694374979L)
								| (*((uint*)((byte*)s.m_sXml + ((s.m_nPos + 22u) * 2u))) ^ (uint)4587589)) != 0)
								{
									s.ErrorInvalidEndTag("ECUC-URI-REFERENCE-DEF");
								}
								// 24 is '</' plus the 22-character name.
								s.m_nPos += 24u;
								if (s.m_sXml[s.m_nPos] == '>')
								{
									s.m_nPos++;
								}
								else
								{
									s.GetEndTag();
								}
							}
						}
						s.m_nTagDepth--;
					}
					// No kind matched at the cursor, so the children are finished. Whatever
					// follows is left for the caller.
					if (l_choice == null)
					{
						break;
					}
					// The list is created on the first child, so an element with no recognized
					// children leaves Choice null rather than empty.
					if (o.m_Choice == null)
					{
						o.m_Choice = new List<ARIdentifiable>();
					}
					o.m_Choice.Add(l_choice);
				}
				if (o.m_Choice != null)
				{
					// Drops spare capacity left by list growth; for example, five children added
					// to a list grown to capacity 8 shrink it to 5.
					o.m_Choice.TrimExcess();
				}
				// Skips whitespace after the last child so the caller finds the closing tag at the
				// cursor.
				s.ScanWhitespace();
			}
			else
			{
				// With no children to read, only trailing whitespace is skipped before the object
				// is returned with Choice still null.
				s.ScanWhitespace();
			}
			return o;
		}
	}
}
